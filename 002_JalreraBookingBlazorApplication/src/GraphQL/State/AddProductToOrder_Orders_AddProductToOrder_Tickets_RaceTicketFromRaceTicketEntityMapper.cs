using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;

        public AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket Map(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket(
                entity.FirstName,
                entity.LastName,
                entity.DriverName,
                entity.Amount,
                entity.Price,
                entity.TicketTypeId,
                entity.EventId,
                MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(entity.Race, snapshot),
                MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(entity.Experience, snapshot));
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (!entityId.HasValue)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Race", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), default);
            }

            throw new global::System.NotSupportedException();
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (!entityId.HasValue)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), default);
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> c0 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();
            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData element0 in list)
            {
                c0.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(element0, snapshot));
            }
            return c0;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences result_data;
            if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
            {
                var data_ExperienceId = data.ExperienceId;
                if (data_ExperienceId is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                var data_Price = data.Price;
                if (!data_Price.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                result_data = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(
                    data_ExperienceId,
                    data_Price.GetValueOrDefault());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result_data;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (!entityId.HasValue)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Experience", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), default);
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> c0 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData element0 in list)
            {
                c0.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(element0, snapshot));
            }
            return c0;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons result_data;
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                result_data = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                    data.Key ?? throw new global::System.ArgumentNullException(),
                    data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result_data;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> c0 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData element0 in list)
            {
                c0.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(element0, snapshot));
            }
            return c0;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons result_data;
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                result_data = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                    data.Key ?? throw new global::System.ArgumentNullException(),
                    data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result_data;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> c0 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
            foreach (global::StrawberryShake.EntityId element0 in list)
            {
                c0.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(element0, snapshot));
            }
            return c0;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), default);
            }

            throw new global::System.NotSupportedException();
        }
    }
}

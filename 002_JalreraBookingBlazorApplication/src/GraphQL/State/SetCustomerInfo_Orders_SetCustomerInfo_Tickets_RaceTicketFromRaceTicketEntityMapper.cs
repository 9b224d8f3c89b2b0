/*
 * Builds a race-ticket result object from a stored race-ticket entity, copying the ticket's scalar
 * fields and resolving its race and experience references through injected mappers. Map fixes one
 * snapshot and passes it to the resolvers it calls, so the referenced entities come from the same
 * store state. Entity-id resolvers dispatch on the id's type name and throw NotSupportedException
 * for any other name. List helpers walk a collection and map each element in order, differing in
 * whether a null list yields null or throws. Value helpers build race-experience and icon objects
 * directly from inline data after checking the type name and the required fields.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicketFromRaceTicketEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket>
    {
        /// <summary>
        /// Supplies the fallback snapshot when Map is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Each injected mapper below produces the add-product-to-order shape for one referenced
        /// entity type (race, circuit, experience, experience group), and the race-ticket result is
        /// assembled from those shapes.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;

        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicketFromRaceTicketEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
        {
            // Every dependency is required. A null one throws ArgumentNullException naming the
            // parameter, so a missing mapper fails when this object is constructed rather than
            // during a later Map call.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                // Taking the current snapshot once here and reusing it for both references means
                // race and experience are read from the same store state, even if the store
                // changes between the two lookups.
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Constructor arguments are positional. Race and experience are each null when the
            // entity holds no reference of that kind. Otherwise each must resolve in the snapshot,
            // or the whole call throws.
            return new Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket(entity.FirstName, entity.LastName, entity.DriverName, entity.Amount, entity.Price, entity.TicketTypeId, entity.EventId, MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(entity.Race, snapshot), MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(entity.Experience, snapshot));
        }

        /// <summary>
        /// Race resolver: a null id returns null. An id named exactly "Race" is looked up as a
        /// RaceEntity and mapped. An id named "Race" that the snapshot has no entity for throws
        /// GraphQLClientException. Any other name, including a different casing such as "race",
        /// throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Race", StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Circuit resolver with the same pattern: null gives null, and "Circuit" (ordinal match)
        /// is loaded as a CircuitEntity and mapped. A missing entity throws GraphQLClientException,
        /// and any other type name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Circuit", StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable list of nullable elements: a null list returns null rather than an empty list.
        /// Otherwise the result has the same length and order as the input, and null elements stay
        /// null in place. For example, [A, null, B] becomes [mapped A, null, mapped B].
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            // Runs only after the null check, so list is non-null inside. It captures list and
            // snapshot from the enclosing method.
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?> ConvertToClassesArray()
            {
                global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?> c = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?>();
                foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? e in list)
                {
                    c.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(e, snapshot));
                }

                return c;
            }

            return ConvertToClassesArray();
        }

        /// <summary>
        /// Race experiences are held inline as data, not as store entities, so they are built here
        /// without a snapshot lookup. Null data gives null. A type name other than "RaceExperience"
        /// throws NotSupportedException. ExperienceId and Price are both required.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? returnValue = null;
            if (data?.__typename.Equals("RaceExperience", StringComparison.Ordinal) == true)
            {
                // ExperienceId is nullable in the stored data but required by the result. A null
                // value throws ArgumentNullException without a parameter name.
                global::System.String? experienceId = data.ExperienceId;
                if (experienceId is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // A null Price throws, while any present value passes through unchanged. A price
                // of 0 is accepted; only a missing price is rejected.
                global::System.Decimal? price1 = data.Price;
                if (price1 is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                returnValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(experienceId, price1.Value);
            }
            else
            {
                throw new NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Experience resolver: null gives null, and an id named exactly "Experience" is loaded as
        /// an ExperienceEntity and mapped by the injected experience mapper. A missing entity
        /// throws GraphQLClientException, and any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Experience", StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Option-icon list that is non-nullable: a null list throws ArgumentNullException instead
        /// of returning null, and an empty list gives an empty result. Elements are mapped in
        /// order. If one element throws, no partial list is returned.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> ConvertToClassesArray()
            {
                global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> c = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
                foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData e in list)
                {
                    c.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(e, snapshot));
                }

                return c;
            }

            return ConvertToClassesArray();
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The null! initial value only satisfies definite assignment. Every path either
            // assigns a new icon object or throws, so null is never returned.
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons returnValue = null!;
            // Icons must carry the exact type name "ExperienceIcon". Key and Icon are both
            // required, and either one being null throws ArgumentNullException.
            if (data.__typename.Equals("ExperienceIcon", StringComparison.Ordinal))
            {
                global::System.String key = data.Key ?? throw new global::System.ArgumentNullException();
                global::System.String icon = data.Icon ?? throw new global::System.ArgumentNullException();
                returnValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(key, icon);
            }
            else
            {
                throw new NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Builds info icons from the same ExperienceIconData as the option icons, but into a
        /// separate info-icon type. The two lists cannot be swapped even though their inputs share
        /// a type. A null list throws, and an empty list gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> ConvertToClassesArray()
            {
                global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> c = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
                foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData e in list)
                {
                    c.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(e, snapshot));
                }

                return c;
            }

            return ConvertToClassesArray();
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Same shape as the option-icon builder: returnValue is either assigned in the
            // matching branch or the method throws.
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons returnValue = null!;
            if (data.__typename.Equals("ExperienceIcon", StringComparison.Ordinal))
            {
                global::System.String key = data.Key ?? throw new global::System.ArgumentNullException();
                global::System.String icon = data.Icon ?? throw new global::System.ArgumentNullException();
                returnValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(key, icon);
            }
            else
            {
                throw new NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Experience-group references arrive as a non-nullable list of entity ids. A null list
        /// throws ArgumentNullException. Each id is resolved in order, and one unresolvable id
        /// aborts the whole list with an exception.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> ConvertToClassesArray()
            {
                global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> c = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
                foreach (global::StrawberryShake.EntityId e in list)
                {
                    c.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(e, snapshot));
                }

                return c;
            }

            return ConvertToClassesArray();
        }

        /// <summary>
        /// The id here is non-nullable, so there is no null branch. The name must be exactly
        /// "ExperienceGroup". A missing entity throws GraphQLClientException, and any other name
        /// throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("ExperienceGroup", StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new NotSupportedException();
        }
    }
}

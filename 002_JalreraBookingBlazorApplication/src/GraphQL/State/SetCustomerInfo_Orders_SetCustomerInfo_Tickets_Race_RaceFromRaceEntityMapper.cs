/*
 * Builds a race result object from a stored race entity, copying its capacity, time and difficulty
 * fields and resolving two nested parts. The circuit reference is looked up in an entity store
 * snapshot and mapped by the injected circuit mapper. The race-experience list is held inline as
 * data and converted here without the store. Map settles the snapshot once and passes it to both
 * helpers.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_RaceFromRaceEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;

        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_RaceFromRaceEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper)
        {
            // Both dependencies are required, and a null one throws ArgumentNullException naming
            // the parameter.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                // Without a caller-supplied snapshot, the circuit is read from the store's state
                // at the moment of this call.
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Arguments are positional. A null circuit reference gives a null circuit. A null
            // RaceExperiences list stays null rather than becoming empty, so callers must tell "no
            // list" apart from "empty list".
            return new Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race(entity.Id, entity.FreeCapacity, entity.MaximumCapacity, entity.Start, entity.End, entity.Difficulty, entity.LowCapacity, MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(entity.Circuit, snapshot), MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(entity.RaceExperiences, snapshot));
        }

        /// <summary>
        /// Circuit resolver: null gives null. An id named exactly "Circuit" is loaded as a
        /// CircuitEntity and mapped. A missing entity throws GraphQLClientException, and any other
        /// type name, including a different casing, throws NotSupportedException.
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
        /// A null list returns null. Otherwise elements are mapped in input order with null entries
        /// kept in place, so [A, null] becomes [mapped A, null]. One invalid element throws, and no
        /// partial list is returned.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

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
        /// Converts one inline race-experience record. Null data gives null. With type name
        /// "RaceExperience", ExperienceId "x" and Price 12.50, the result is a race experience
        /// holding "x" and 12.50. A null ExperienceId or Price throws ArgumentNullException, and
        /// any other type name throws NotSupportedException.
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
                global::System.String? experienceId = data.ExperienceId;
                if (experienceId is null)
                {
                    throw new global::System.ArgumentNullException();
                }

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
    }
}

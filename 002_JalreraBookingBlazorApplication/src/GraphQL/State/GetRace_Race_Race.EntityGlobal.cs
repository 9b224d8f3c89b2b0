/*
 * Builds the GetRace_Race_Race result from a RaceEntity held in the client entity store. Scalars
 * are copied directly. The circuit, stored as an EntityId, is resolved through the snapshot and
 * passed to an injected circuit mapper. The inline race-experience data list is converted item by
 * item. Map fixes the snapshot first and threads it through both helpers. Null references and
 * lists map to null, while a circuit missing from the snapshot, an unknown typename, or a
 * RaceExperience lacking ExperienceId or Price throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetRace_Race_RaceFromRaceEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRace_Race_Race>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Turns a resolved CircuitEntity into the AddProductToOrder circuit type, which is
        /// returned here through the shared circuit interface.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;

        public GetRace_Race_RaceFromRaceEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper)
        {
            // Both dependencies are required; a null one throws ArgumentNullException naming it,
            // so Map and its helpers never recheck them.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
        }

        /// <summary>
        /// An optional snapshot selects the store state to read; nested lookups use the same one.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetRace_Race_Race Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot == null)
            {
                // The fallback snapshot is passed to both nested mappings, so the circuit lookup
                // and the experience list read the same store state.
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Arguments are positional: the seven scalars in this exact order, then the circuit
            // and the experience list.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetRace_Race_Race(
                entity.Id,
                entity.FreeCapacity,
                entity.MaximumCapacity,
                entity.Start,
                entity.End,
                entity.Difficulty,
                entity.LowCapacity,
                MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(
                    entity.Circuit,
                    snapshot),
                MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
                    entity.RaceExperiences,
                    snapshot));
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A race with no circuit reference gets a null circuit rather than an error.
            if (entityId == null)
            {
                return null;
            }

            // Only ids whose type name is exactly "Circuit" are resolved. The comparison is
            // ordinal and case-sensitive, so "circuit" falls through to NotSupportedException.
            if (entityId.Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
            {
                // If the snapshot holds no CircuitEntity for this id, GraphQLClientException is
                // thrown instead of handing null to the mapper.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null list maps to null, whereas an empty list maps to a new empty list.
            if (list == null)
            {
                return null;
            }

            var l = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();

            // Order and count are kept: three items with the second null give three results with
            // null in the second position.
            foreach (var item in list)
            {
                l.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(item, snapshot));
            }

            return l;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                // A null element stays null in the output list.
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences retVal = default!;
            // Only the "RaceExperience" typename is handled; any other value throws
            // NotSupportedException.
            if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
            {
                // ExperienceId and Price may be null in the stored data but are required here;
                // either missing throws ArgumentNullException.
                var experienceId_local = data.ExperienceId ?? throw new global::System.ArgumentNullException();
                var price_local = data.Price ?? throw new global::System.ArgumentNullException();
                retVal = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(experienceId_local, price_local);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return retVal;
        }
    }
}

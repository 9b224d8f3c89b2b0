/*
 * Converts a RaceEntity from the client entity store into a GetRaces_Races_Items_Race list item.
 * Scalars are copied as they are. The circuit EntityId is looked up in the snapshot and handed to
 * an injected circuit mapper. Each inline race-experience record is turned into its own result
 * object. Map settles on one snapshot and passes it to every helper. A null circuit reference or
 * list gives null. An id not in the snapshot, an unsupported type name or typename, or a missing
 * ExperienceId or Price raises an exception.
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
    public class GetRaces_Races_Items_RaceFromRaceEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaces_Races_Items_Race>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Maps a resolved CircuitEntity to the AddProductToOrder circuit type, exposed here
        /// through the circuit interface the race item expects.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;

        public GetRaces_Races_Items_RaceFromRaceEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper)
        {
            // Each dependency is required; null throws ArgumentNullException naming it, so later
            // code uses the fields without checks.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
        }

        /// <summary>
        /// A caller may supply a snapshot to map against; otherwise the current one is used for the
        /// whole item.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaces_Races_Items_Race Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot == null)
            {
                // The chosen snapshot is threaded into both nested mappings, so circuit and
                // experience data come from the same store state.
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Positional arguments: seven scalars in fixed order, then the circuit, then the
            // experience list.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaces_Races_Items_Race(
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
            // No circuit reference means a null circuit, not an exception.
            if (entityId == null)
            {
                return null;
            }

            // Resolution happens only for the exact, ordinal, case-sensitive type name "Circuit";
            // any other name throws NotSupportedException.
            if (entityId.Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
            {
                // A circuit id absent from the snapshot throws GraphQLClientException instead of
                // passing null on.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // null in gives null out; an empty input gives an empty new list.
            if (list == null)
            {
                return null;
            }

            var l = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();

            // Each input element yields exactly one output in the same position; e.g. [a, null]
            // becomes [mapped a, null].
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
                // Null elements are kept as null entries.
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences retVal = default!;
            // Any typename other than "RaceExperience" is rejected with NotSupportedException.
            if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
            {
                // ExperienceId and Price can be null in the data but must be present here; a
                // missing one throws ArgumentNullException.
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

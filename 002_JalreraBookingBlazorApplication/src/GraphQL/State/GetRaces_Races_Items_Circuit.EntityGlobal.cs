/*
 * Maps a CircuitEntity from the client entity store to the circuit object used by GetRaces list
 * items, keeping only the circuit's Name. The store is held just to fill in a snapshot when the
 * caller passes none. No related entity is resolved, so the mapping itself has nothing to look up
 * that could be missing.
 */
using System;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetRaces_Races_Items_Circuit_CircuitFromCircuitEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaces_Races_Items_Circuit_Circuit>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public GetRaces_Races_Items_Circuit_CircuitFromCircuitEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store fails at construction with ArgumentNullException rather than later
            // inside Map.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaces_Races_Items_Circuit_Circuit Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot == null)
            {
                // With no snapshot given, the store's current snapshot is taken.
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Only Name is copied. Any field added to this result type needs a matching positional
            // argument here.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaces_Races_Items_Circuit_Circuit(
                entity.Name);
        }
    }
}

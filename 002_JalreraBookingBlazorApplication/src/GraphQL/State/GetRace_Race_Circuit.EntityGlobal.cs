/*
 * Maps a CircuitEntity from the client entity store to the circuit object of the GetRace result.
 * Only the circuit's Name is carried over. The store is kept solely to fill in a snapshot when
 * none is given. Mapping reads nothing beyond the entity passed in, so it has no lookup that can
 * fail.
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
    public class GetRace_Race_Circuit_CircuitFromCircuitEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetRace_Race_Circuit_Circuit>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public GetRace_Race_Circuit_CircuitFromCircuitEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // The store is required; null throws ArgumentNullException naming the parameter.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetRace_Race_Circuit_Circuit Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // With no snapshot supplied, the store's CurrentSnapshot is used.
            if (snapshot == null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Name is the only argument. A new field in the result shape needs a matching argument
            // here, in constructor order.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetRace_Race_Circuit_Circuit(
                entity.Name);
        }
    }
}

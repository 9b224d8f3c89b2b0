/*
 * Maps a CircuitEntity from the StrawberryShake entity store to the UpdateOrderItem race circuit
 * result, which takes only the circuit's Name. The store is required when the mapper is built and
 * supplies the current snapshot when Map receives none.
 */
using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Circuit_Circuit>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // Building the mapper fails immediately on a null store.
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The entity must not be null because its Name is read directly.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Circuit_Circuit Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = default !)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Name is the only value passed to the result.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Circuit_Circuit
            (
                entity.Name
            );
        }
    }
}

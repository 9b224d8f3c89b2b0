/*
 * Turns a cached CircuitEntity into the circuit object nested under a ticket's race in the
 * AddProductToOrder result. Only the circuit's Name is carried over. The store is kept so that Map
 * can fall back to its current snapshot when the caller passes none, in line with the other
 * mappers here.
 */
using System;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Buffers;
using StrawberryShake;
using StrawberryShake.Serialization;
using global::Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit>
    {
        /// <summary>
        /// Required store; the constructor throws ArgumentNullException for null, so the fallback
        /// in Map always has a store behind it.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        
        public AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        }
        
        public global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            
            // Name is the only value copied, so the resulting circuit holds nothing else from the
            // entity.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit(entity.Name);
        }
        
        
    }
}

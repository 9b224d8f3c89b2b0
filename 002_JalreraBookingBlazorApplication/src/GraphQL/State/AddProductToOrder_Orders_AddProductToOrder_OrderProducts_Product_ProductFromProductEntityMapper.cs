/*
 * Turns a cached ProductEntity from the StrawberryShake entity store into the immutable product
 * object that appears in an order's product list in the AddProductToOrder result. Map copies Id,
 * Price and Key straight across, and the store is held so that a snapshot can be supplied when the
 * caller passes none.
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
    public class AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product>
    {
        /// <summary>
        /// Required store; the constructor rejects null, so the snapshot fallback in Map can never
        /// dereference a null store.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        
        public AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        }
        
        public global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // A snapshot supplied by the caller is used as given; otherwise the store's current
            // snapshot is taken, the same contract the other mappers here follow.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product(entity.Id, entity.Price, entity.Key);
        }
        
        
    }
}

/*
 * Turns a ProductEntity held in the StrawberryShake entity store into the UpdateOrderItem product
 * result by passing the entity's Id, Price and Key to the result's constructor. The constructor
 * requires an IEntityStore, and Map uses that store's current snapshot when the caller passes
 * none.
 */
using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_Product_ProductFromProductEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_Product_Product>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_Product_ProductFromProductEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store is rejected here, when the mapper is built, rather than later inside
            // Map.
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The entity is read without a null check, so a null entity throws NullReferenceException.
        /// The snapshot parameter defaults to null through default!.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_Product_Product Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = default !)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // The arguments are positional and must stay in the order the result's constructor
            // declares.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_Product_Product
            (
                entity.Id,
                entity.Price,
                entity.Key
            );
        }
    }
}

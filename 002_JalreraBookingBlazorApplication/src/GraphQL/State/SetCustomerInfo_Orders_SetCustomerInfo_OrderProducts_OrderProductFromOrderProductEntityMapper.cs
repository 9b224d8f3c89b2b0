/*
 * Builds an order-product result object from a stored order-product entity by copying its scalar
 * fields and resolving the referenced product through a second mapper. Map settles on a snapshot,
 * either the caller's or the store's current one, then hands the product's entity id and that same
 * snapshot to the private resolver. The resolver looks the product up and delegates to the
 * injected product mapper. Both dependencies are required at construction, and a null one throws
 * ArgumentNullException naming the parameter.
 */
using System;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProductFromOrderProductEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Product mapper that produces the add-product-to-order product shape; its output is
        /// returned as the product interface that the order-product result takes for its product
        /// field.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper;

        public SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProductFromOrderProductEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // With no snapshot passed in, the product lookup reads whatever state the store holds
            // at this moment. A caller that passes a snapshot keeps the product consistent with
            // the entity it read from that snapshot.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Scalar fields are passed positionally. The product is the only nested value, and it
            // is null when the entity holds no product reference.
            return new Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct(entity.Id, entity.ProductId, entity.OrderId, entity.Amount, entity.ProductVariantId, entity.EventId, MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(entity.Product, snapshot));
        }

        /// <summary>
        /// Resolves a possibly absent product reference. A null id gives a null product. An id
        /// whose type name is exactly "Product" (ordinal, so case-sensitive) is loaded from the
        /// snapshot and mapped. Any other type name throws NotSupportedException. If the snapshot
        /// holds no ProductEntity for the id, a GraphQLClientException is thrown instead of a null
        /// being returned.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Product", StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new NotSupportedException();
        }
    }
}

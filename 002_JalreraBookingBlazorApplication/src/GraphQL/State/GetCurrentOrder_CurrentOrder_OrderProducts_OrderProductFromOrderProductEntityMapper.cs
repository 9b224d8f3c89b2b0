/*
 * Builds one order-product line of the current-order result from an OrderProductEntity. Scalar
 * fields are copied directly. The product is held in the entity as an entity ID, so Map looks that
 * ID up in a store snapshot and hands the found ProductEntity to an injected product mapper. The
 * snapshot is the caller's or, if none is given, the store's current one, and the same snapshot
 * goes to the product mapper, so the line and its product are read from one snapshot.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL.State;
using System;
using System.CodeDom.Compiler;

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
public class GetCurrentOrder_CurrentOrder_OrderProducts_OrderProductFromOrderProductEntityMapper
    : global::StrawberryShake.IEntityMapper<
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity,
        global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct>
{
    /// <summary>
    /// Source of the fallback snapshot used when Map receives none.
    /// </summary>
    private readonly global::StrawberryShake.IEntityStore _entityStore;
    /// <summary>
    /// Maps a ProductEntity to the product type of the add-product-to-order result; this class also
    /// uses it for the product of a current-order line.
    /// </summary>
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper;

    public GetCurrentOrder_CurrentOrder_OrderProducts_OrderProductFromOrderProductEntityMapper(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper)
    {
        // Both dependencies are checked at construction, so a missing one throws
        // ArgumentNullException with its parameter name instead of failing later inside Map.
        _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper));
    }

    public global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct Map(
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity entity,
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        // The snapshot is settled before the result is built because the product lookup below
        // needs a non-null snapshot.
        if (snapshot == null)
        {
            snapshot = _entityStore.CurrentSnapshot;
        }

        return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct(
            id: entity.Id,
            productId: entity.ProductId,
            orderId: entity.OrderId,
            amount: entity.Amount,
            productVariantId: entity.ProductVariantId,
            eventId: entity.EventId,
            product: MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(entity.Product, snapshot)
        );
    }

    /// <summary>
    /// Returns null when the line has no product ID. An ID whose Name is exactly "Product"
    /// (ordinal, so case-sensitive) is fetched from the snapshot as a ProductEntity and mapped. If
    /// the snapshot lacks that entity, a GraphQLClientException is thrown, and any other Name, for
    /// example "product", throws NotSupportedException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(
        global::StrawberryShake.EntityId? entityId,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
        => !entityId.HasValue
            ? null
            : entityId.Value.Name.Equals("Product", global::System.StringComparison.Ordinal)
                ? _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot)
                : throw new global::System.NotSupportedException();
}

/*
 * Order line for a product: integer Id, ProductId, OrderId and Amount, string variant and event
 * ids, and the nested Product with price and key.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IOrderProductFields
    {
        public int Id { get; }

        public int ProductId { get; }

        public int OrderId { get; }

        public int Amount { get; }

        public string ProductVariantId { get; }

        public string EventId { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product Product { get; }
    }
}

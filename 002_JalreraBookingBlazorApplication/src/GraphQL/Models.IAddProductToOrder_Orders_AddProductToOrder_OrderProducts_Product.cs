/*
 * Product entry inside an order returned by the add-product mutation, with string Id and Key and a
 * decimal Price. The JsonConverter attribute routes System.Text.Json through
 * InterfaceConverterFactory, given the concrete
 * AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product class and this
 * interface as type arguments.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product, IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product>))]
    public interface IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product
    {
        public string Id { get; }
        public decimal Price { get; }
        public string Key { get; }
    }
}

/*
 * Declares the result interfaces for the products that GetProducts returns and for their location
 * products. None adds members of its own.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetProducts_Products_Product, IGetProducts_Products>))]
    public interface IGetProducts_Products : IProductFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetProducts_Products_Product : IGetProducts_Products
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetProducts_Products_LocationProducts_LocationProduct : IGetProducts_Products_LocationProducts
    {
    }
}

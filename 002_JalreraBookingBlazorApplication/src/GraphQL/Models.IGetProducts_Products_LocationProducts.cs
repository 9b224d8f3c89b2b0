/*
 * Link from a product to a location: an integer LocationId plus a string ProductVariantId.
 * JsonConverter names GetProducts_Products_LocationProducts_LocationProduct as the concrete type
 * argument of InterfaceConverterFactory for this interface.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetProducts_Products_LocationProducts_LocationProduct, IGetProducts_Products_LocationProducts>))]
    public interface IGetProducts_Products_LocationProducts
    {
        public string ProductVariantId { get; }
        public int LocationId { get; }
    }
}

/*
 * Link from a product to an experience, carrying only ExperienceId. System.Text.Json uses
 * InterfaceConverterFactory with GetProducts_Products_ExperienceProducts_ExperienceProduct as the
 * concrete type argument for this interface.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetProducts_Products_ExperienceProducts_ExperienceProduct, IGetProducts_Products_ExperienceProducts>))]
    public interface IGetProducts_Products_ExperienceProducts
    {
        public string ExperienceId { get; }
    }
}

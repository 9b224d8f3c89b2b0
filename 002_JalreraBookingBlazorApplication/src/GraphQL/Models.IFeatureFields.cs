/*
 * Feature flag record with a Name and an Enabled state; System.Text.Json handles it through
 * InterfaceConverterFactory with GetFeatures_Features_FeatureFlag as concrete type.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetFeatures_Features_FeatureFlag, IFeatureFields>))]
    public interface IFeatureFields
    {
        public string Name { get; }
        public bool Enabled { get; }
    }
}

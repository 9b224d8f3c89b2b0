/*
 * Language entry with a Code and a Name; System.Text.Json handles the interface through
 * InterfaceConverterFactory with GetLanguages_Languages_Language as the concrete type.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetLanguages_Languages_Language, ILanguageFields>))]
    public interface ILanguageFields
    {
        public string Code { get; }

        public string Name { get; }
    }
}

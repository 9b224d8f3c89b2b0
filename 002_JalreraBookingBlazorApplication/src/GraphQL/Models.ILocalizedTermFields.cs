/*
 * Localized term with Context and Key strings and the Translation text, all declared non-nullable
 * under the enabled nullable annotations.
 */
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ILocalizedTermFields
    {
        public string Context { get; }

        public string Key { get; }

        public string Translation { get; }
    }
}

/*
 * Result of the languages query, holding a non-nullable read-only list of IGetLanguages_Languages
 * entries.
 */
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetLanguagesResult
    {
        public IReadOnlyList<IGetLanguages_Languages> Languages { get; }
    }
}

/*
 * Result of the localizations query, holding a non-nullable read-only list of
 * IGetLocalizations_Localizations entries, one list per query.
 */
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetLocalizationsResult
    {
        public IReadOnlyList<IGetLocalizations_Localizations> Localizations { get; }
    }
}

/*
 * Page of races: the read-only Items list and PageInfo, whose HasNextPage tells whether another
 * page can be requested.
 */
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRaces_Races
    {
        public IReadOnlyList<IGetRaces_Races_Items> Items { get; }

        public IGetRaces_Races_PageInfo PageInfo { get; }
    }
}

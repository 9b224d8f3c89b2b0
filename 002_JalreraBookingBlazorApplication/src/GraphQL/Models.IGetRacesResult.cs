/*
 * Result of the races query; Races is non-nullable and carries both the items and the paging info.
 */
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRacesResult
    {
        public IGetRaces_Races Races { get; }
    }
}

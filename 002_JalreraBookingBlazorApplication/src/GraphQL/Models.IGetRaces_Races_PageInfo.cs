/*
 * Paging info of the races query; HasNextPage is its only field, a non-nullable boolean.
 */
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRaces_Races_PageInfo
    {
        public bool HasNextPage { get; }
    }
}

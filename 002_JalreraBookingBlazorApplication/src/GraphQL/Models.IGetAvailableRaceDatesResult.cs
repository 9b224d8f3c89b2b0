/*
 * Result of the available-race-dates query; AvailableRaceDates is nullable and must be checked
 * before reading it.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetAvailableRaceDatesResult
    {
        public IGetAvailableRaceDates_AvailableRaceDates? AvailableRaceDates { get; }
    }
}

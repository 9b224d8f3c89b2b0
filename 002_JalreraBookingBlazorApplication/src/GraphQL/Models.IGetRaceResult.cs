/*
 * Result of the single-race query; Race is nullable, so callers must check it before reading race
 * data.
 */
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRaceResult
    {
        public IGetRace_Race? Race { get; }
    }
}

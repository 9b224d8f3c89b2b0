/*
 * Circuit of the race returned by the single-race query, exposing only its Name.
 */
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRace_Race_Circuit
    {
        public string Name { get; }
    }
}

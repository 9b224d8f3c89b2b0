/*
 * Experience entry on the single-race query's race, giving an ExperienceId and its decimal Price.
 */
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRace_Race_RaceExperiences
    {
        public string ExperienceId { get; }
        public decimal Price { get; }
    }
}

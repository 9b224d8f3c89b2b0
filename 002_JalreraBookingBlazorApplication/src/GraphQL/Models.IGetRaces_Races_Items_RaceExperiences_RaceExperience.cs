/*
 * Experience entry on a race in the races list: an ExperienceId and a decimal Price. Its
 * JsonConverter attribute pairs the interface with the concrete
 * GetRaces_Races_Items_RaceExperiences_RaceExperience class in InterfaceConverterFactory.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetRaces_Races_Items_RaceExperiences_RaceExperience, IGetRaces_Races_Items_RaceExperiences>))]
    public interface IGetRaces_Races_Items_RaceExperiences
    {
        public string ExperienceId { get; }
        public decimal Price { get; }
    }
}

/*
 * Group an experience lists, with Id, SortOrder, separate Image and MobileImage strings and a
 * Visible flag. JsonConverter links it to InterfaceConverterFactory with
 * GetExperiences_Experiences_Items_Groups_ExperienceGroup as the concrete type.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetExperiences_Experiences_Items_Groups_ExperienceGroup, IExperienceGroupFields>))]
    public interface IExperienceGroupFields
    {
        public string Id { get; }
        public int SortOrder { get; }
        public string Image { get; }
        public bool Visible { get; }
        public string MobileImage { get; }
    }
}

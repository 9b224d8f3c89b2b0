/*
 * Result of the experiences query holding a non-nullable Experiences field; System.Text.Json reads
 * it through InterfaceConverterFactory with GetExperiencesResult as the concrete class.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetExperiencesResult, IGetExperiencesResult>))]
    public interface IGetExperiencesResult
    {
        public IGetExperiences_Experiences Experiences { get; }
    }
}

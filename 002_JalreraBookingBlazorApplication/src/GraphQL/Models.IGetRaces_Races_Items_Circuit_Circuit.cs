/*
 * Circuit of a race in the races list, carrying only its Name; System.Text.Json uses
 * InterfaceConverterFactory with GetRaces_Races_Items_Circuit_Circuit as the concrete type.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetRaces_Races_Items_Circuit_Circuit, IGetRaces_Races_Items_Circuit>))]
    public interface IGetRaces_Races_Items_Circuit
    {
        public string Name { get; }
    }
}

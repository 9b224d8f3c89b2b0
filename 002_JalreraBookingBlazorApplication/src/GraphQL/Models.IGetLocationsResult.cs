/*
 * Result of the locations query: a read-only list of IGetLocations_Locations entries.
 * System.Text.Json handles the interface through InterfaceConverterFactory with GetLocationsResult
 * as the concrete class.
 */
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetLocationsResult, IGetLocationsResult>))]
    public interface IGetLocationsResult
    {
        public IReadOnlyList<IGetLocations_Locations> Locations { get; }
    }
}

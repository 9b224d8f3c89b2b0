/*
 * Location record: id, name, external booking URL, phone, email, image and video URLs, an integer
 * SortOrder and a SellerId, with every string declared non-nullable. System.Text.Json reads it
 * through InterfaceConverterFactory with GetLocations_Locations_Location as the concrete class.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetLocations_Locations_Location, ILocationFields>))]
    public interface ILocationFields
    {
        public string Id { get; }
        public string Name { get; }
        public string ExternalBookingUrl { get; }
        public string PhoneNumber { get; }
        public string Email { get; }
        public string ImageUrl { get; }
        public string VideoUrl { get; }
        public int SortOrder { get; }
        public string SellerId { get; }
    }
}

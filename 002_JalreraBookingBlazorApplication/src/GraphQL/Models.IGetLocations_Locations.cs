/*
 * Declares two interfaces without members for locations. The second extends the first, so both
 * expose only the location fields.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetLocations_Locations : ILocationFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetLocations_Locations_Location : IGetLocations_Locations
    {
    }
}

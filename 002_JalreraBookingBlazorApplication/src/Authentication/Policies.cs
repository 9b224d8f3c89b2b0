/*
 * Authorization policy names passed to AuthorizeView, as TopBarCart does with IsCheckout.
 */
namespace Jalrera.Booking.Blazor.Application.Authentication
{
    public static class Policies
    {
        public const string IsCheckout = "IsCheckout";
        public const string IsComplete = "IsComplete";
    }
}

/*
 * Maps a Bold value to a Tailwind font-weight class padded with spaces. Any other value gives an
 * empty string.
 */
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Components.Extensions;

public static class BoldExtensions
{
    public static string GetClass(this Bold bold)
        => bold switch
        {
            Bold.Medium => " font-medium ",
            Bold.Black => " font-black ",
            _ => string.Empty
        };
}

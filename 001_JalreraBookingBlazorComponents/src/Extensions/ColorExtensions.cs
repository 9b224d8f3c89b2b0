/*
 * Maps a Color to a Tailwind text colour class. Each class has a space on both sides so it can be
 * appended to other class strings. Any Color not listed gives an empty string.
 */
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Components.Extensions;

public static class ColorExtensions
{
    public static string GetTextClass(this Color color)
        => color switch
        {
            Color.White => " text-white ",
            Color.Gray => " text-gray-300 ",
            Color.Red => " text-red-500 ",
            Color.Black => " text-black ",
            Color.Orange => " text-orange-500 ",
            Color.Green => " text-green-500 ",
            _ => string.Empty
        };
}

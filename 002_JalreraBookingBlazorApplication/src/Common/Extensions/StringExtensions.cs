/*
 * Reduces a title to lowercase letters and digits, so "Escape Room 2!" becomes "escaperoom2".
 */
namespace Jalrera.Booking.Blazor.Application.Common.Extensions;

public static class StringExtensions
{
    public static string NormalizeTitle(this string value)
    {
        return new string(value.Where(c => char.IsDigit(c) || char.IsLetter(c)).ToArray()).ToLower();
    }
}

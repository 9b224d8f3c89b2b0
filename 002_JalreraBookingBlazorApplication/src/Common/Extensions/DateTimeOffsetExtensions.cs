/*
 * Formats a timestamp in the Europe/Amsterdam time zone, using the culture of the stored language
 * code, or the current culture when there is no state or no code.
 */
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Application.Common.Extensions;

public static class DateTimeOffsetExtensions
{
    public static string ToLocalString(this DateTimeOffset time, string format,
        LocalizationStateProvider localizationStateProvider)
    {
        // The zone id is looked up in the system time zone data, and the conversion throws if it
        // is not there.
        var convertedTime = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(time, "Europe/Amsterdam");
        var state = localizationStateProvider.GetLocalizationState();
        var culture = state?.LanguageCode != null ? new System.Globalization.CultureInfo(state.LanguageCode) : System.Globalization.CultureInfo.CurrentCulture;

        return convertedTime.ToString(format, culture);
    }
}

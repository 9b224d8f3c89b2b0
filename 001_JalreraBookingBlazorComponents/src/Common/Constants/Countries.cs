namespace Jalrera.Booking.Blazor.Components.Common.Constants;

/// <summary>
/// Country picker options: upper-case two-letter code to display name, taken from the dialling
/// code table.
/// </summary>
public static class Countries
{
    public static readonly IDictionary<string, string> CountryList =
        PhoneCountryCodes.CodeList.ToDictionary(c => c.CountryKey.ToUpper(), c => c.Name);
}

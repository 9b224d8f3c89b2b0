/*
 * Holds a phone country code together with a display name and a key. The values are set through
 * the constructor or an object initializer and cannot change after that.
 */
namespace Jalrera.Booking.Blazor.Components.Common.Models;

public class PhoneCountryCode
{
    public PhoneCountryCode(string countryCode, string name, string countryKey)
    {
        CountryCode = countryCode;
        Name = name;
        CountryKey = countryKey;
    }

    public string CountryCode { get; init; }
    public string Name { get; init; }

    public string CountryKey { get; init; }
}

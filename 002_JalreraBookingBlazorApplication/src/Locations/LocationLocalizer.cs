/*
 * Supplies location screens with a string localizer bound to the "Location" resource name and the
 * shared localization state.
 */
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Application.Locations;

public class LocationLocalizer : ApplicationStringLocalizer
{
    public LocationLocalizer(LocalizationStateProvider localizationStateProvider) : base("Location", localizationStateProvider)
    {
    }
}

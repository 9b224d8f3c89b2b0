/*
 * Localizes strings under the fixed "Experience" resource name, passing that name and the injected
 * localization state to the shared base localizer.
 */
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Application.Experiences
{
    public class ExperienceLocalizer : ApplicationStringLocalizer
    {
        public ExperienceLocalizer(
            LocalizationStateProvider localizationStateProvider
            ) : base(
                "Experience",
                localizationStateProvider
                )
        {
        }
    }
}

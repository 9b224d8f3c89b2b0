using Jalrera.Booking.Blazor.Application.Locations;
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Tests.Rules;

public class LocalizationTests : Site
{
    [Fact]
    public async Task AMissingKeyGivesTheKeyAndAFoundOneTakesTheArguments()
    {
        // The localizer needs the state initialized before it can look anything up.
        await Get<LocalizationStateProvider>().InitializeLocalizationState();
        var localizer = Get<LocationLocalizer>();
        var missing = localizer["NoSuchKey"];
        // A missing key comes back as the key itself, flagged as not found.
        Assert.Equal(("NoSuchKey", true), (missing.Value, missing.ResourceNotFound));
        Assert.Equal("Go to Berlin", localizer["GoToExternalLocation", "Berlin"].Value);
    }
}

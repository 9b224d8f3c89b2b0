/*
 * Checks the localizer's lookup rules, and checks that the layout has a language before its first
 * render.
 */
using Jalrera.Booking.Blazor.Application.Locations;
using Jalrera.Booking.Blazor.Application.Localization.Models;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Microsoft.AspNetCore.Components;

namespace Jalrera.Booking.Blazor.Tests.Rules;

public class LocalizationTests : Site
{
    [Fact]
    public async Task AMissingKeyGivesTheKeyAndAFoundOneTakesTheArguments()
    {
        await Get<LocalizationStateProvider>().InitializeLocalizationState();
        var localizer = Get<LocationLocalizer>();
        var missing = localizer["NoSuchKey"];
        // A missing key yields the key itself, with ResourceNotFound set.
        Assert.Equal(("NoSuchKey", true), (missing.Value, missing.ResourceNotFound));
        Assert.Equal("Go to Berlin", localizer["GoToExternalLocation", "Berlin"].Value);
    }

    [Fact]
    public async Task TheLayoutCascadesTheLanguageSetBeforeItRenders()
    {
        var cut = await Open("/");
        // Asserting right after Open, without Wait, requires the language to be cascaded on the
        // very first render.
        Assert.Equal("en", cut.FindComponent<CascadingValue<LocalizationState>>().Instance.Value?.LanguageCode);
    }
}

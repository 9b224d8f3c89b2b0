/*
 * Checks culture-aware price and discount text, localized times in the Amsterdam zone, and the
 * route builders.
 */
using System.Globalization;
using Jalrera.Booking.Blazor.Application.Common.Constants;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Tests.Rules;

public class FormattingTests : Site
{
    [Fact]
    public void PricesAndDiscountsFollowTheCulture()
    {
        // nl-NL gives comma decimals; whole prices end in ,- and passing true adds the euro sign.
        CultureInfo.CurrentCulture = new CultureInfo("nl-NL");
        // 12.4 shows as 12%, and a Free discount shows 100% whatever its amount.
        Assert.Equal(["25,-", "€ 25,50", "€5", "€2,50", "12%", "100%"], new[]
        {
            25m.FormatPrice(), 25.5m.FormatPrice(true), 5m.FormatDiscount(DiscountType.DiscountEuros),
            2.5m.FormatDiscount(DiscountType.DiscountEurosPerItem), 12.4m.FormatDiscount(DiscountType.DiscountPercentage), 0m.FormatDiscount(DiscountType.Free)
        });
    }

    [Fact]
    public async Task TimesAreShownInAmsterdamInTheChosenLanguage()
    {
        var provider = Get<LocalizationStateProvider>();
        await provider.InitializeLocalizationState();
        await provider.SetLocalization("nl");
        // 10:00 UTC in July is 12:00 in Amsterdam, which is at UTC+2 in summer; the nl setting
        // gives the Dutch weekday and month names.
        Assert.Equal("woensdag 1 juli 12:00", new DateTimeOffset(2026, 7, 1, 10, 0, 0, TimeSpan.Zero).ToLocalString("dddd d MMMM HH:mm", provider));
    }

    [Fact]
    public void RoutesFillTheirPlaceholdersAndQuery()
    {
        Assert.Equal("/locations/1/groups/2/experiences/3", Routes.Experience.GetCustomize("1", "2", "3"));
        // Query parts appear only when they are passed, and the bool is written as True.
        Assert.Equal("/order/complete?token=t&redirectResult=r&completed=True", Routes.Order.GetComplete("t", "r", true));
        Assert.Equal("/order/complete?token=t", Routes.Order.GetComplete("t"));
    }
}

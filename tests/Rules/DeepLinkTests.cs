/*
 * Checks where links into the venue list lead. The groups, ticketTypes and location filters narrow
 * the next page or the venues listed, and a one-venue voucher skips the venue choice.
 */
namespace Jalrera.Booking.Blazor.Tests.Rules;

/// <summary>The links into the venue list, with the start's DeepLinkForwardRules.</summary>
public class DeepLinkTests : Site
{
    [Theory]
    [InlineData("/?groups=racing", "/locations/1/groups/1")] // racing: experiences 1|2, both in group 1
    [InlineData("/?ticketTypes=Grand-Prix&groups=kids", "/locations/1/groups/1/experiences/1")] // ticket types win; keys compare normalized
    public async Task TheForwardRulesFilterTheChosenVenuesExperiences(string link, string next)
    {
        // The link is opened first and a venue is clicked after, so the link's filters must still
        // apply at that click.
        var cut = await Open(link);
        Do(cut, "[data-test=LocationOption__option__Racing_Arena_Amsterdam]", e => e.Click());
        // Nav.Uri is absolute, hence the localhost base.
        Wait(cut, () => Assert.Equal("http://localhost" + next, Nav.Uri));
    }

    [Fact]
    public async Task AVoucherForOneVenueGoesThereWithTheForwardRules()
    {
        var cut = await Open("/vouchers?groups=kids");
        Do(cut, "[data-test=VoucherDialog__input]", e => e.Input("FREERACE"));
        Do(cut, "form", e => e.Submit());
        Wait(cut, () => Assert.Equal("http://localhost/locations/1/groups/2/experiences/3", Nav.Uri));
    }

    [Fact]
    public async Task TheLocationLinkKeepsTheNamedVenues()
    {
        // The unknown name nowhere is dropped, and only the Rotterdam venue is listed.
        var cut = await Open("/?location=racing-arena-rotterdam|nowhere");
        Wait(cut, () => Assert.Equal(["LocationOption__option__Racing_Arena_Rotterdam"],
            cut.FindAll("[data-test^=LocationOption__option__]").Select(e => e.GetAttribute("data-test"))));
    }
}

/*
 * Runs the booking site's main user journeys end to end. Each test opens the rendered App at a
 * URL, clicks and types through Site's Do helper, then polls with Wait until the result shows up
 * in the markup, the navigation URI, the cookie jar or the recorded JavaScript calls. Tests that
 * start past the experience page first book through Site.Book, which lets only one test book at a
 * time.
 */
using Jalrera.Booking.Blazor.Application.GTM.Models;
using Jalrera.Booking.Blazor.Components.Extensions;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Microsoft.Extensions.DependencyInjection;
using WebApi;

namespace Jalrera.Booking.Blazor.Tests.Jobs;

/// <summary>One test a job of the plan, through the App as the start renders it.</summary>
public class JobTests : Site
{
    [Fact]
    public async Task AnExternalVenueAsksFirstAndOpensItsSite()
    {
        var cut = await Open("/");
        Do(cut, "[data-test=LocationOption__option__Racing_Arena_Berlin]", e => e.Click());
        Wait(cut, () => Assert.Contains("Go to Racing Arena Berlin", cut.Markup));
        // The text argument picks the button whose trimmed text is exactly this, rather than just
        // the first button.
        Do(cut, "button", e => e.Click(), "To Racing Arena Berlin");
        Wait(cut, () => Assert.Equal("https://berlin.racing-arena.example/booking", Calls("open").Single()[0]));
    }

    [Fact]
    public async Task TheVoucherLinkAppliesAVoucher()
    {
        var cut = await Open("/vouchers");
        Do(cut, "[data-test=VoucherDialog__input]", e => e.Input("PERCENT10"));
        Do(cut, "form", e => e.Submit());
        // Find waits up to 15 seconds for the marker, so the assertions below run only after the
        // voucher is shown as applied.
        Find(cut, "[data-test=Locations__voucher-applied]");
        Wait(cut, () => Assert.Contains("Voucher applied", cut.Markup));
        // The quotes make the check match the code as a quoted string value inside the cookie that
        // the app wrote through cookies.write.
        Assert.Contains("\"PERCENT10\"", Cookies["vouchers"]);
    }

    [Fact]
    public async Task ListsTheVisibleGroupsAndGoesOn()
    {
        var cut = await Open("/locations/1/groups");
        // [^1..] keeps the last character of each data-test value, so
        // ExperienceGroupOption__option__2 gives 2. This works only for single-digit ids, and the
        // ids must appear in rendered order.
        Wait(cut, () => Assert.Equal(["1", "2"], cut.FindAll("[data-test^=ExperienceGroupOption__option__]").Select(e => e.GetAttribute("data-test")![^1..])));
        Do(cut, "[data-test=ExperienceGroupOption__option__1]", e => e.Click());
        Wait(cut, () => Assert.EndsWith("/locations/1/groups/1", Nav.Uri));
    }

    [Fact]
    public async Task ListsTheGroupsExperiencesAndOpensOne()
    {
        var cut = await Open("/locations/1/groups/1");
        Wait(cut, () => Assert.Equal(2, cut.FindAll("[data-test^=ExperienceOption__option__]").Count));
        Do(cut, "[data-test=ExperienceOption__option__2]", e => e.Click());
        Wait(cut, () => Assert.EndsWith("/locations/1/groups/1/experiences/2", Nav.Uri));
        Wait(cut, () => Assert.Equal("Sprint", cut.Find("[data-test=CustomizeExperienceContent__experience-name]").TextContent));
    }

    [Fact]
    public async Task BooksTicketsForAChosenDateAndTime()
    {
        var cut = await Open("/locations/1/groups/1/experiences/1");
        Do(cut, "[data-test=CustomizeExperienceContent__ticket-amount]", e => e.Change(2));
        Do(cut, "[data-test=CustomizeExperienceContent__select-date]", e => e.Click());
        // The prefix selector matches every calendar entry and Do acts on the first, so the
        // earliest listed day is the one booked.
        Do(cut, "[data-test^=ExperienceDateSelect__calender__]", e => e.Click());
        Do(cut, "[data-test=CustomizeExperienceContent__select-race]", e => e.Click());
        Do(cut, "[data-test^=ExperienceRaceSelectOption__race-option]", e => e.Click());
        Do(cut, "[data-test=CustomizeExperienceContent__book-now]", e => e.Click());
        Wait(cut, () => Assert.EndsWith("/order/overview", Nav.Uri));
        // Booking leaves the access token in the cookie jar, which is where Token reads it from.
        Assert.NotNull(Token);
        // add_to_cart reports the charged price: two tickets without a voucher have no discount.
        Wait(cut, () => Assert.Equal((2, 0m), DataLayer.OfType<AddToCartEvent>().Select(e => (e.Ecommerce.Items[0].Quantity, e.Ecommerce.Items[0].Discount)).Single()));
    }

    [Fact]
    public async Task TheOverviewShowsTheCartAndAddsAnExtra()
    {
        await Book(2);
        var cut = await Open("/order/overview");
        Wait(cut, () => Assert.Equal("2x", cut.Find("[data-test=OrderCartTicket__count__1]").TextContent));
        // The pattern accepts either decimal separator, so the check holds whatever number format
        // the culture uses.
        Assert.Matches("^79[.,]90$", cut.Find("[data-test=OrderCart__total-price]").TextContent);
        Do(cut, "[data-test=UpsellProduct__product__Drink]", e => e.Click());
        // Adding the drink raises the total by 2.50, from 79.90 to 82.40.
        Wait(cut, () => Assert.Matches("^82[.,]40$", cut.Find("[data-test=OrderCart__total-price]").TextContent));
        Wait(cut, () => Assert.Contains("Soft drink", cut.Find("[data-test=OrderOverview__order-overview]").TextContent));
    }

    [Fact]
    public async Task TheCheckoutSendsTheDetailsAndOpensThePaymentDropIn()
    {
        await Book(1);
        var cut = await Open("/order/checkout");
        // The page reloads the order for begin_checkout and then fills the form from it: type after that.
        Wait(cut, () => Assert.Single(DataLayer.OfType<BeginCheckoutEvent>()));
        Do(cut, "[data-test=OrderCheckout__first-name]", e => e.Change("Ada"));
        Do(cut, "[data-test=OrderCheckout__last-name]", e => e.Change("Lovelace"));
        Do(cut, "[data-test=OrderCheckout__email]", e => e.Change("ada@example.com"));
        Do(cut, "[data-test=OrderCheckout__phone]", e => e.Change("612345678"));
        // A picked method can still be changed.
        Do(cut, "input[name=PaymentMethodId][value='1']", e => e.Change("1"));
        Do(cut, "input[name=PaymentMethodId][value='2']", e => e.Change("2"));
        Do(cut, "[data-test=OrderCheckout__terms-and-conditions]", e => e.Change(true));
        Do(cut, "form", e => e.Submit());
        Find(cut, "#dropin-container");
        // The reference is the second argument of the single createPaymentWidget call. The cast
        // throws if that argument is not a string.
        var reference = (string)Calls("methods.createPaymentWidget").Single()[1]!;
        Assert.StartsWith("PAY-", reference);
    }

    [Fact]
    public async Task APaidOrderIsCompleteWithThePersonalizationLink()
    {
        await Book(1);
        var reference = await StartPayment();
        // The server's Store marks the payment authorised directly, so the complete page finds the
        // order paid.
        Assert.True(Server.Services.GetRequiredService<Store>().AuthorisePayment(reference));
        var cut = await Open($"/order/complete?token={Token}&redirectResult={reference}");
        // The :not([disabled]) part makes Do retry until the button is enabled, because the first
        // match must exist before the click.
        Do(cut, "[data-test=OrderCompleteSuccess__personalize]:not([disabled])", e => e.Click());
        Wait(cut, () => Assert.StartsWith("http://localhost:5000/personalize?token=", (string)Calls("window.open").Single()[0]!));
        // The check marks take the weight that BoldExtensions gives Bold.Black.
        Assert.Equal(3, cut.FindAll("p").Count(p => p.ClassList.Contains(Bold.Black.GetClass().Trim()) && !p.HasAttribute("bold")));
    }

    [Fact]
    public async Task TheLanguageMenuSwitchesTheTextsAndKeepsTheChoice()
    {
        var cut = await Open("/");
        Wait(cut, () => Assert.Contains("Choose your venue", cut.Markup));
        // bUnit renders Blazor click handlers as blazor:onclick attributes. The colon is escaped
        // for CSS, and the text argument picks the Nederlands entry.
        Do(cut, "div[blazor\\:onclick]", e => e.Click(), "Nederlands");
        Wait(cut, () => Assert.Contains("Kies je locatie", cut.Markup));
        // The chosen culture is kept in the ASP.NET Core culture cookie, written through the JS
        // cookie handler.
        Assert.Equal("nl", Cookies[".AspNetCore.Culture"]);
        Wait(cut, () => Assert.Contains(DataLayer.OfType<Dictionary<string, object>>(), d => (string)d["event"] == "page_view"));
    }
}

/*
 * Checks the overview's totals and discount lines for a voucher and two booked tickets, matching
 * either decimal separator.
 */
namespace Jalrera.Booking.Blazor.Tests.Rules;

/// <summary>The prices and discounts the cart shows for two Grand Prix tickets (2 × 39.95).</summary>
public class CartTests : Site
{
    [Fact]
    public async Task APercentageVoucherShowsTheListPriceStruckAndTheChargedTotal()
    {
        await UseVoucher("PERCENT10");
        await Book(2);
        var cut = await Open("/order/overview");
        // 71.92 matches taking 10% off each 39.95 ticket, rounded to 35.96, twice; 10% off the
        // 79.90 total would give 71.91.
        Wait(cut, () => Assert.Matches("^71[.,]92$", cut.Find("[data-test=OrderCart__total-price]").TextContent));
        Wait(cut, () =>
        {
            var price = cut.Find("[data-test=ExperiencePrice__price__1]");
            // The first two children are the struck list price and the charged price, each split
            // into euros and cents.
            Assert.Equal(["79", "90", "71", "92"], price.ParentElement!.Children.Take(2).SelectMany(p => p.TextContent.Split('.', ',')));
            Assert.Equal(["Voucher applied", "Voucher PERCENT10"], cut.Find("[data-test=OrderCart__voucher-applied]").ParentElement!.ParentElement!.Children.Select(e => e.TextContent.Trim()));
        });
    }

    [Fact]
    public async Task AEuroVoucherShowsTheSubtotalAndTheIssuersDiscount()
    {
        await UseVoucher("EURO25");
        await Book(2);
        var cut = await Open("/order/overview");
        Wait(cut, () => Assert.Matches("^54[.,]90$", cut.Find("[data-test=OrderCart__total-price]").TextContent));
        // 79.90 less 25 leaves 54.90; a whole-euro discount ends in a dash.
        Wait(cut, () => Assert.Matches(@"Subtotal\s*79[.,]90\s*Discount Gift card\s*-25[.,]-", cut.Find("[data-test=OrderOverview__order-overview]").TextContent));
    }
}

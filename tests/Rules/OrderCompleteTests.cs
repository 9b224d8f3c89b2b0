/*
 * Checks that a payment the server refuses leads to a retry offer that returns to checkout.
 */
namespace Jalrera.Booking.Blazor.Tests.Rules;

public class OrderCompleteTests : Site
{
    [Fact]
    public async Task ARefusedPaymentOffersARetry()
    {
        await Book(1);
        var reference = await StartPayment();
        // The started payment's reference is passed back as redirectResult, next to the order
        // token.
        var cut = await Open($"/order/complete?token={Token}&redirectResult={reference}");
        Wait(cut, () => Assert.Contains("Your payment could not be confirmed.", cut.Markup));
        Assert.Empty(cut.FindAll("[data-test=OrderCompleteSuccess__personalize]"));
        Do(cut, "button", e => e.Click(), "Try again");
        Wait(cut, () => Assert.Equal("http://localhost/order/checkout", Nav.Uri));
    }
}

/*
 * Checks that choosing another venue while an order exists asks for confirmation first, then goes
 * to that venue's first group and aborts the order, dropping it from the order state and removing
 * the token cookie.
 */
using Jalrera.Booking.Blazor.Application.Orders.Services;

namespace Jalrera.Booking.Blazor.Tests.Rules;

public class VenueSwitchTests : Site
{
    [Fact]
    public async Task AnotherVenueWithAnOrderAsksFirstAndAbortsTheOrder()
    {
        await Book(1);
        var cut = await Open("/");
        Do(cut, "[data-test=LocationOption__option__Racing_Arena_Rotterdam]", e => e.Click());
        Wait(cut, () => Assert.Contains("Switch venue?", cut.Markup));
        Do(cut, "button", e => e.Click(), "Continue");
        Wait(cut, () => Assert.Equal("http://localhost/locations/2/groups/1", Nav.Uri));
        Assert.Null(Get<OrderService>().State.Order);
        Assert.Null(Token);
    }
}

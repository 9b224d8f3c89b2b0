/*
 * Checks the order state kept by the order service in four cases: an order emptied of tickets, an
 * order carried over a reload by its cookies, checkout with no order, and expiry under a short
 * order time. OrderExpiryTests runs against its own server, so the shorter order time reaches no
 * other test.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;

namespace Jalrera.Booking.Blazor.Tests.Rules;

public class OrderServiceTests : Site
{
    [Fact]
    public async Task AnOrderLeftWithoutTicketsIsClearedAndItsTokenReset()
    {
        await Book(1);
        var orders = Get<OrderService>();
        var ticket = orders.State.Order!.Tickets!.Single();
        // Setting the only ticket's amount to 0 empties the order, which must clear the order, the
        // token and the signed-in identity.
        Assert.True(await orders.UpdateOrderItem(OrderItem.Ticket, ticket.TicketTypeId!, 0, ticket.EventId!));
        Assert.Null(orders.State.Order);
        Assert.Null(Token);
        Assert.Null((await Get<AuthenticationStateProvider>().GetAuthenticationStateAsync()).User.Identity);
    }

    [Fact]
    public async Task AReloadStartsWithTheKeptOrderSoTheBadgeAndTheVenueSwitchKnowIt()
    {
        await Book(1);
        // A second instance given the first one's cookies stands for a reload; using disposes it
        // at the end.
        using var reloaded = new OrderServiceTests();
        foreach (var cookie in Cookies) reloaded.Cookies[cookie.Key] = cookie.Value;
        var cut = await reloaded.Open("/");
        // The orange badge counts the kept order's one ticket.
        Wait(cut, () => Assert.Equal("1", cut.Find(".bg-orange-500").TextContent.Trim()));
        Do(cut, "[data-test=LocationOption__option__Racing_Arena_Rotterdam]", e => e.Click());
        // Choosing another venue while an order is open asks before switching.
        Wait(cut, () => Assert.Contains("Switch venue?", cut.Markup));
    }

    [Fact]
    public async Task TheCheckoutWithoutAnOrderShowsTheEmptyOrder()
    {
        var cut = await Open("/order/checkout");
        Wait(cut, () => Assert.Contains("You have no order yet", cut.Markup));
        Do(cut, "button", e => e.Click(), "Back");
        Find(cut, "[data-test^=LocationOption__option__]");
        // An uncompleted UnhandledException task means no exception escaped rendering while going
        // back.
        Assert.False(Renderer.UnhandledException.IsCompleted);
    }
}

/// <summary>Against a server whose orders expire within 9 seconds, before the service's first look at 10 seconds.</summary>
public class OrderExpiryTests() : Site(Expiring)
{
    /// <summary>
    /// OrderMinutes 0.15 is 9 seconds. The factory is static, so every instance of this class, the
    /// reloaded one included, uses this server.
    /// </summary>
    private static readonly WebApplicationFactory<Program> Expiring = Started(new WebApplicationFactory<Program>()
        .WithWebHostBuilder(b => b.ConfigureAppConfiguration((_, c) => c.AddInMemoryCollection([new("OrderMinutes", "0.15")]))));

    [Fact]
    public async Task AnExpiredOrderShowsTheExpiredDialogAndDropsTheToken()
    {
        await Book(1);
        var cut = await Open("/order/overview");
        Find(cut, "[data-test=OrderOverview__next]");
        Wait(cut, () => Assert.Contains("Your order has expired.", cut.Markup));
        Wait(cut, () => Assert.Null(Token));
    }

    [Fact]
    public async Task AnOrderKeptOverAReloadStillExpires()
    {
        await Book(1);
        using var reloaded = new OrderExpiryTests();
        foreach (var cookie in Cookies) reloaded.Cookies[cookie.Key] = cookie.Value;
        var cut = await reloaded.Open("/order/overview");
        Wait(cut, () => Assert.Contains("Your order has expired.", cut.Markup));
    }
}

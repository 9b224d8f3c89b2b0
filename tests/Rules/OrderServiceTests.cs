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
        Assert.True(await orders.UpdateOrderItem(OrderItem.Ticket, ticket.TicketTypeId!, 0, ticket.EventId!));
        Assert.Null(orders.State.Order);
        Assert.Null(Token);
        Assert.Null((await Get<AuthenticationStateProvider>().GetAuthenticationStateAsync()).User.Identity);
    }
}

/// <summary>Against a server whose orders expire at once; the service looks every 10 seconds.</summary>
public class OrderExpiryTests() : Site(Expiring)
{
    private static readonly WebApplicationFactory<Program> Expiring = Started(new WebApplicationFactory<Program>()
        .WithWebHostBuilder(b => b.ConfigureAppConfiguration((_, c) => c.AddInMemoryCollection([new("OrderMinutes", "0")]))));

    [Fact]
    public async Task AnExpiredOrderShowsTheExpiredDialogAndDropsTheToken()
    {
        await Book(1);
        var cut = await Open("/order/overview");
        Find(cut, "[data-test=OrderOverview__next]");
        Wait(cut, () => Assert.Contains("Your order has expired.", cut.Markup));
        Wait(cut, () => Assert.Null(Token));
    }
}

using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Tests.Rules;

/// <summary>ExceptionMessageHandler behind the WebApiClient's ErrorToastHandler.</summary>
public class ErrorToastTests : Site
{
    [Fact]
    public async Task ErrorCodesBecomeToastsExceptForThePaymentSteps()
    {
        var cut = await Open("/");
        var client = Get<IWebApiClient>();
        Assert.NotEmpty((await client.StartPayment.ExecuteAsync(new() { PaymentMethodId = "1" })).Errors); // no token: INVALID_TOKEN
        await client.AddTicketsToOrder.ExecuteAsync(new() { RaceId = 0, ExperienceId = "1", Amount = 1 });
        // The toasts come in order, so StartPayment's would stand before this one.
        Wait(cut, () => Assert.Contains("This race is not available", cut.Markup));
        Assert.DoesNotContain("Your session has ended", cut.Markup);
    }
}

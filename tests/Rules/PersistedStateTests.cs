using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM.Models;
using Jalrera.Booking.Blazor.Application.Localization.Models;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Application.Orders.Models;
using Jalrera.Booking.Blazor.Application.Orders.Services;

namespace Jalrera.Booking.Blazor.Tests.Rules;

/// <summary>State a page persisted (when prerendered) is taken back under the key it was persisted with.</summary>
public class PersistedStateTests : Site
{
    [Fact]
    public async Task TheGroupPageTakesBackTheExperiencesItPersisted()
    {
        Persisted.Persist("_experiences", new List<IExperienceFields>());
        var cut = await Open("/locations/1/groups");
        Wait(cut, () => Assert.Contains("No experiences found", cut.Markup));
    }

    [Fact]
    public void TheLanguageIsTakenBack()
    {
        Persisted.Persist(nameof(LocalizationState), new LocalizationState("nl",
            new LanguageLocalization(new GetLanguages_Languages_Language("nl", "Nederlands"), [])));
        Assert.Equal("nl", Get<LocalizationStateProvider>().GetLocalizationState()?.LanguageLocalization.Fields.Code);
    }

    [Fact]
    public async Task TheCheckoutTakesBackTheOrderAndSubmitsTheFormAsTyped()
    {
        await Book(1);
        // The details are on the server's order too, as the page fills the form from it again after begin_checkout.
        await SendCustomerInfo();
        Persisted.Persist("CheckoutState", new
        {
            Model = new PaymentForm
            {
                FirstName = "Ada", LastName = "Lovelace", Email = "ada@example.com", PhoneCountryCode = "+31", Phone = "612345678",
                PaymentMethodId = "2", AgreeTermsAndCondition = true
            },
            PaymentMethods = new Dictionary<string, string> { ["1"] = "iDEAL", ["2"] = "Credit card" },
            Order = await Get<OrderService>().GetCurrentOrder(true)
        });
        var cut = await Open("/order/checkout");
        Wait(cut, () => Assert.Single(DataLayer.OfType<BeginCheckoutEvent>()));
        Do(cut, "form", e => e.Submit());
        Find(cut, "#dropin-container");
    }

    [Fact]
    public async Task TheOverviewTakesBackTheOrderAndProducts()
    {
        await Book(1);
        Persisted.Persist("OverviewState", new
        {
            ProductsResult = (await Get<IWebApiClient>().GetProducts.ExecuteAsync(new() { LocationId = 1, ExperienceId = "1" })).Data,
            Order = await Get<OrderService>().GetCurrentOrder()
        });
        var cut = await Open("/order/overview");
        Find(cut, "[data-test=UpsellProduct__product__Drink]");
    }
}

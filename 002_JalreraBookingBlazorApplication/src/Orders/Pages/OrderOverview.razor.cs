/*
 * Shows the current order's cart, upsell products and expiry notice, and lets the user move on to
 * checkout. On initialization it restores the order and product list saved during prerendering and
 * fetches only what is missing. The order comes from OrderService, and products come for the
 * location whose seller matches the order and for the first ticket's experience. A subscription to
 * OrderService reloads the order on change, and both paths refresh the current location and back
 * URL in CurrentAppState. An AuthorizeView on the IsCheckout policy shows the cart, and an
 * empty-order view otherwise.
 */
using Blazored.Modal;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Components;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Orders.Pages;

[Route("/order/overview")]
public sealed class OrderOverview : LocalizedComponent
{
    private const string ChevronRightIcon =
        "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M9 6L15 12L9 18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    /// <summary>
    /// Registration that saves state before the render mode switches; it is disposed together with
    /// the component.
    /// </summary>
    private PersistingComponentStateSubscription? _componentStateSubscription;

    [CascadingParameter]
    public IModalService ModalService { get; set; } = default!;

    /// <summary>
    /// Read from the experiences query string value and passed on when the back URL is built.
    /// </summary>
    [Parameter]
    [SupplyParameterFromQuery(Name = "experiences")]
    public string? ExperiencesParameter { get; init; }

    [Inject]
    private PersistentComponentState State { get; set; } = default!;

    [Inject]
    private OrderLocalizer Localizer { get; set; } = default!;
    

    [Inject]
    private CurrentAppState CurrentAppState { get; set; } = default!;
    
    [Inject]
    private OrderService OrderService { get; set; } = default!;

    [Inject]
    private NavigationService NavigationService { get; set; } = default!;

    [Inject] 
    private IWebApiClient WebApiClient { get; set; } = default!;
    
    private IGetProductsResult? ProductsResult { get; set; }

    private IOrderFields? Order { get; set; }

    /// <summary>
    /// Removing the handler keeps OrderService from calling into a disposed component and mirrors
    /// the subscription made in OnInitializedAsync.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        OrderService.OnStateChange -= OrderUpdated;
        _componentStateSubscription?.Dispose();
    }

    protected override async Task OnInitializedAsync()
    {
        // Subscribed before any await, so changes that arrive during the loads below still reach
        // OrderUpdated.
        OrderService.OnStateChange += OrderUpdated;
        // Registers OnPersistingAsync so the loaded data is written out and the next render can
        // skip the fetches.
        _componentStateSubscription = State.RegisterOnPersisting(OnPersistingAsync, RenderMode.InteractiveAuto);

        // The key must match nameof(OverviewState) used in OnPersistingAsync. When the state is
        // found, both values come from the earlier render and the ??= assignments below leave them
        // untouched.
        if (State.TryTakeFromJson("OverviewState", out OverviewState? state))
        {
            ProductsResult = state?.ProductsResult;
            Order = state?.Order;
        }

        Order ??= await OrderService.GetCurrentOrder(false, true);

        // With no order, or no location that matches the order's seller, the location id stays 0.
        int.TryParse(
            Array.Find(await CurrentAppState.GetLocations(false) ?? Array.Empty<ILocationFields>(), x => x.SellerId == Order?.SellerId)?.Id,
            out var locationId);
        
        // Only the first ticket's experience picks the products, and with no tickets this stays
        // null.
        var experienceId = Order?.Tickets?.FirstOrDefault()?.Experience?.Id;
        
        // Products are fetched only when persisted state did not supply them. For an order whose
        // seller matches no location, the request goes out with LocationId 0.
        ProductsResult ??= await GetProductResult(locationId, experienceId);
        
        await SetBackUrl();
    }

#pragma warning disable CA1031
    private async Task<IGetProductsResult?> GetProductResult(int locationId, string? experienceId)
    {
        var result = await WebApiClient.GetProducts.ExecuteAsync(new()
            {
                LocationId = locationId,
                ExperienceId = experienceId
            });
        
        // Data can be null, and the render reads ProductsResult?.Products, so a missing result
        // shows no products.
        return result.Data;
    }
#pragma warning restore CA1031
    
    private void Next()
    {
        NavigationService.ToOrderCheckout();
    }

    /// <summary>
    /// Saves both fields as they stand, nulls included, under the key OnInitializedAsync reads
    /// back.
    /// </summary>
    private Task OnPersistingAsync()
    {
        State.PersistAsJson(
            nameof(OverviewState),
            new OverviewState()
            {
                ProductsResult = ProductsResult,
                Order = Order
            })
            ;

        return Task.CompletedTask;
    }

    /// <summary>
    /// OnStateChange may be raised outside the renderer's context, so the work runs through
    /// InvokeAsync, whose task this handler does not await. Each change re-reads the order, updates
    /// the back URL and then requests a re-render.
    /// </summary>
    private void OrderUpdated()
        => InvokeAsync(async () =>
        {
            Order = await OrderService.GetCurrentOrder(false, true);
            await SetBackUrl();
            StateHasChanged();
        });

    /// <summary>
    /// With no location id on the order, the back link goes to the root. Otherwise that location
    /// becomes current and the back link points at its experience group selection, keeping the
    /// experiences query value.
    /// </summary>
    private async Task SetBackUrl()
    {
        if (string.IsNullOrEmpty(Order?.Location?.Id))
        {
            CurrentAppState.SetBackUrl("/");
        }
        else
        {
            CurrentAppState.SetLocation(Order.Location.Id);
            CurrentAppState.SetBackUrl(await NavigationService.GetExperienceGroupSelect(Order.Location.Id, ExperiencesParameter, false));
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "px-3 mx-auto w-full max-w-screen-sm py-8 flex-col justify-start items-center gap-4 inline-flex");
        builder.AddAttribute(2, "data-test", this.TestId("order-overview"));

        builder.OpenComponent<AuthorizeView>(3);
        builder.AddComponentParameter(4, nameof(AuthorizeView.Policy), "IsCheckout");
        // Both fragments ignore the authentication state and render fixed content.
        builder.AddComponentParameter(5, nameof(AuthorizeView.Authorized), (RenderFragment<AuthenticationState>)(_ => RenderCheckout));
        builder.AddComponentParameter(6, nameof(AuthorizeView.NotAuthorized), (RenderFragment<AuthenticationState>)(_ => RenderEmpty));
        builder.CloseComponent();

        builder.CloseElement();
    }

    private void RenderCheckout(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "inline-flex w-full flex-col items-start justify-start gap-8 bg-black p-8");

        builder.OpenComponent<OrderCart>(2);
        builder.AddComponentParameter(3, nameof(OrderCart.Order), Order);
        builder.AddComponentParameter(4, nameof(OrderCart.RaceTickets), (IEnumerable<IRaceTicketFields>?)Order?.Tickets);
        builder.AddComponentParameter(5, nameof(OrderCart.Products), (IEnumerable<IProductFields>?)ProductsResult?.Products);
        builder.AddComponentParameter(6, nameof(OrderCart.OrderProducts), (IEnumerable<IOrderProductFields>?)Order?.OrderProducts);
        // Editing is turned on so cart lines can be changed from this page.
        builder.AddComponentParameter(7, nameof(OrderCart.AllowEdit), true);
        builder.CloseComponent();

        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "self-stretch justify-start items-start gap-6 inline-flex");
        builder.OpenComponent<MidetorButton>(10);
        builder.AddComponentParameter(11, nameof(MidetorButton.ButtonVariant), Variant.Primary);
        // Next only navigates, and the order itself is not changed here.
        builder.AddComponentParameter(12, nameof(MidetorButton.OnClick), EventCallback.Factory.Create(this, Next));
        builder.AddComponentParameter(13, nameof(MidetorButton.DataTest), this.TestId("next"));
        builder.AddComponentParameter(14, nameof(MidetorButton.ChildContent), (RenderFragment)RenderNextButtonContent);
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenComponent<OrderUpsell>(15);
        builder.AddComponentParameter(16, nameof(OrderUpsell.UpsellProducts), (IEnumerable<IProductFields>?)ProductsResult?.Products);
        builder.CloseComponent();

        builder.CloseElement();

        // Added after the black panel is closed, so it sits outside that panel within the page
        // container.
        builder.OpenComponent<OrderExpiresIn>(17);
        builder.CloseComponent();
    }

    private void RenderNextButtonContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MidetorText>(0);
        builder.AddComponentParameter(1, nameof(MidetorText.TextVariant), TextVariant.Base);
        builder.AddComponentParameter(2, nameof(MidetorText.ChildContent), (RenderFragment)(content => content.AddContent(0, Localizer["Next"].Value)));
        builder.CloseComponent();

        builder.OpenComponent<MidetorIcon>(3);
        builder.AddComponentParameter(4, nameof(MidetorIcon.Icon), ChevronRightIcon);
        builder.CloseComponent();
    }

    private static void RenderEmpty(RenderTreeBuilder builder)
    {
        builder.OpenComponent<OrderEmpty>(0);
        builder.CloseComponent();
    }

    /// <summary>
    /// The shape that is saved to and restored from persistent component state as JSON.
    /// </summary>
    private sealed class OverviewState
    {
        public required IGetProductsResult ProductsResult { get; set; }

        public required IOrderFields Order { get; set; } = default!;
    }
}

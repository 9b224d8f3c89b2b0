/*
 * Shows the outcome of an order after checkout. After the first render it signs in with the query
 * token, loads the order and payment result, and picks an authentication policy from that result.
 * On success it clears voucher codes and starts a background poll that waits for the order to
 * reach COMPLETE, then builds the ticket-personalization link. The order and payment result are
 * kept in persisted component state, so a later render reuses them instead of fetching again.
 * Disposal unsubscribes from the order service and sets a flag that the poll checks so it stops.
 */
using Blazor.GoogleTagManager;
using Blazored.FluentValidation;
using Blazored.Toast.Services;
using FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using Jalrera.Booking.Blazor.Application.Authentication;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Application.Orders.State;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.Orders.Pages;

[Route("/order/complete")]
public sealed partial class OrderComplete : LocalizedComponent, IAsyncDisposable
{
    [Inject] private OrderLocalizer Localizer { get; set; } = null!;
    [Inject] private TokenAuthenticationStateProvider AuthenticationStateProvider { get; set; } = null!;
    [Inject] private PersistentComponentState State { get; set; } = null!;
    [Inject] private OrderService OrderService { get; init; } = null!;
    [Inject] private IWebApiClient WebApiClient { get; init; } = null!;
    [Inject] private ICookieService CookieService { get; init; } = null!;
    [Inject] private NavigationManager NavigationManager { get; init; } = null!;
    [Inject] private IConfiguration Configuration { get; init; } = null!;
    [Inject] private VoucherService VoucherService { get; init; } = null!;
    [Inject] private TaggingService TaggingService { get; init; } = null!;
    /// <summary>
    /// An empty token makes the page stop loading and skip all order and payment work.
    /// </summary>
    [Parameter, SupplyParameterFromQuery(Name = "token")] public string Token { get; set; } = string.Empty;
    [Parameter, SupplyParameterFromQuery(Name = "redirectResult")] public string? RedirectResult { get; set; }
    /// <summary>
    /// A value of true counts as a successful payment whatever PaymentResult holds.
    /// </summary>
    [Parameter, SupplyParameterFromQuery(Name = "completed")] public bool? Completed { get; set; }

    private IOrderFields? Order { get; set; }
    private PaymentResult? PaymentResult { get; set; }
    private string PersonalizeTicketsLink { get; set; }

    private bool IsLoading { get; set; } = true;
    /// <summary>
    /// Start time; the personalization poll stops once five minutes have passed since it.
    /// </summary>
    private readonly DateTimeOffset _opened = DateTimeOffset.UtcNow;
    /// <summary>
    /// Kept separately from the firstRender argument; it stays true as long as the token is empty,
    /// because that path returns early.
    /// </summary>
    private bool _firstRender = true;
    private VoucherState _voucherState = null!;
    private bool _disposed;
    private bool _isPolling;
    private PersistingComponentStateSubscription? _componentStateSubscription;

    ~OrderComplete()
    {
    }

    /// <summary>
    /// Only suppresses finalization; the real cleanup happens in Dispose(bool).
    /// </summary>
    public ValueTask DisposeAsync()
    {
        GC.SuppressFinalize(this);

        return ValueTask.CompletedTask;
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);

        _componentStateSubscription?.Dispose();

        OrderService.OnStateChange -= StateUpdate;

        // PollPersonalizationLink reads this flag and stops on its next pass.
        _disposed = true;
    }

    protected override void OnInitialized() => OrderService.OnStateChange += StateUpdate;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (string.IsNullOrEmpty(Token))
        {
            IsLoading = false;

            return;
        }

        if (_firstRender)
        {
            // Signs in with the query token before any order or payment lookup is made.
            await AuthenticationStateProvider.SetAuthenticationState(Token, Policies.IsComplete, false);

            await GetOrderState();

            _voucherState = await VoucherService.GetVoucherState();

            // No result and not completed resets authentication; a result other than Authorised
            // restores the checkout policy that RetryPayment's page uses; Authorised or
            // Completed=true counts as success.
            if (PaymentResult == null && Completed != true)
            {
                await AuthenticationStateProvider.ResetAuthenticationState();
            }
            else if (PaymentResult != GraphQL.PaymentResult.Authorised && Completed != true)
            {
                await AuthenticationStateProvider.SetAuthenticationState(Token, Policies.IsCheckout, true);
            }
            else
            {
                await AuthenticationStateProvider.SetAuthenticationState(Token, Policies.IsComplete, true);

                await VoucherService.ClearVoucherCodes();

                if (!_isPolling)
                {
                    _isPolling = true;

                    // Not awaited, so the poll runs in the background while rendering continues.
                    Task.Run(PollPersonalizationLink);
                }
            }
        }

        // Checked after every render, so tagging and cookie deletion happen again each time this
        // condition holds.
        if (Order != null && (PaymentResult == GraphQL.PaymentResult.Authorised || Completed == true))
        {
            await TaggingService.Purchase(Order, _voucherState);

            await CookieService.DeleteCookie(".AccessToken");
            await CookieService.DeleteCookie(".AccessToken.Purpose");
        }

        if (_firstRender)
        {
            IsLoading = false;

            // Re-renders once so the page replaces the loading view with the loaded data.
            await InvokeAsync(StateHasChanged);
        }

        _firstRender = false;
    }

    private async Task GetOrderState()
    {
        // Registers the callback that saves Order and PaymentResult, so a later render can reuse
        // them.
        _componentStateSubscription = State.RegisterOnPersisting(OnPersistingAsync, RenderMode.InteractiveAuto);

        // Restored values take priority, and the order is fetched only when none was restored.
        if (State.TryTakeFromJson<ComponentState>(nameof(ComponentState), out var data))
        {
            Order = data?.Order;
            PaymentResult = data?.PaymentResult;
        }

        if (Order == null)
        {
            Order = await OrderService.GetCurrentOrder();
        }

        // The payment lookup uses the redirect result only when no result was restored and
        // completion was not already signalled.
        if (PaymentResult == null && Completed != true && !string.IsNullOrEmpty(RedirectResult))
        {
            var paymentResult = await WebApiClient.GetPaymentResult.ExecuteAsync(
                new GetPaymentResultInput
                {
                    RedirectResult = RedirectResult
                });

            PaymentResult = paymentResult.Data?.PaymentResult;
        }
    }

    private void RetryPayment()
    {
        NavigationManager.NavigateTo("/order/checkout");
    }

    /// <summary>
    /// Each pass either builds the link and stops, or waits 2 seconds, reloads the order and calls
    /// itself again. That gives about 150 passes at most within five minutes, fewer once call time
    /// is counted.
    /// </summary>
    private async Task PollPersonalizationLink()
    {
        if (_disposed || DateTimeOffset.UtcNow - _opened > TimeSpan.FromMinutes(5))
        {
            return;
        }

        if (Order?.Status == "COMPLETE")
        {
            await AuthenticationStateProvider.SetAuthenticationState(Token, Policies.IsComplete);

            var personalizationToken = await WebApiClient.GetPersonalizationToken.ExecuteAsync();

            if (!string.IsNullOrEmpty(personalizationToken.Data?.OrderPersonalizationToken))
            {
                // A missing setting gives an empty format, so the link becomes an empty string;
                // otherwise the token fills placeholder {0}.
                var personalizationLinkFormat = Configuration["PersonalizationLink"] ?? string.Empty;
                PersonalizeTicketsLink = string
                    .Format(
                        personalizationLinkFormat,
                        personalizationToken.Data?.OrderPersonalizationToken);

                await InvokeAsync(StateHasChanged);

                return;
            }
        }

        await Task.Delay(2000);

        // Not awaited; each pass starts the next one on a new task rather than on a deeper await
        // chain.
        Task.Run(
            async () =>
            {
                Order = await OrderService.GetCurrentOrder(true, true);

                await PollPersonalizationLink();
            });
    }

    /// <summary>
    /// Saves under the same key that GetOrderState reads back.
    /// </summary>
    private Task OnPersistingAsync()
    {
        State.PersistAsJson(
            nameof(ComponentState),
            new ComponentState
            {
                Order = Order,
                PaymentResult = PaymentResult
            });

        return Task.CompletedTask;
    }

    /// <summary>
    /// InvokeAsync moves the re-render onto the component's dispatcher, so the order service can
    /// raise the event from any thread.
    /// </summary>
    private void StateUpdate()
    {
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Data shape that is written to and read from persisted state as JSON.
    /// </summary>
    private sealed class ComponentState
    {
        public IOrderFields? Order { get; init; }

        public PaymentResult? PaymentResult { get; init; }
    }
}

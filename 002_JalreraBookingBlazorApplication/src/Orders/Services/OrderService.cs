/*
 * Holds the signed-in visitor's current order in a state container and keeps it in step with the
 * server through the web API client. Reads come through GetCurrentOrder, which loads on demand.
 * Every change passes the voucher from VoucherService to the API and then either reloads the
 * order, stores the returned order, or clears it. Clearing an order always goes with a reset of
 * the token authentication state. Authentication changes arrive through an event: signing in
 * starts a ten-second timer that reports through OnTimerUpdate whether the order has expired, and
 * signing out clears the order.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Jalrera.Booking.Blazor.Application.Authentication;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.State;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.Orders.Services;

public sealed class OrderService : StateContainer<OrderState>
{
    private readonly WebApiClient _webApiClient;
    private readonly TokenAuthenticationStateProvider _tokenAuthenticationState;
    private readonly OrderLocalizer _localizer;
    private readonly ErrorsLocalizer _errorLocalizer;
    private readonly IToastService _toastService;
    private readonly VoucherService _voucherService;
    /// <summary>
    /// Only created once authentication reports a signed-in user, so until then it is null despite
    /// the null-forgiving initialiser, hence the null-conditional uses below.
    /// </summary>
    private Timer _timer = null!;
    /// <summary>
    /// One shared empty value assigned whenever the order is cleared; OnAuthenticationStateChanged
    /// compares State against it to skip a second reset.
    /// </summary>
    private static readonly OrderState EmptyState = new(null);

    /// <summary>
    /// Raised on each timer tick while an order is held: true once the order's ExpiresAt has passed
    /// (the timer then stops), false otherwise.
    /// </summary>
    public event Action<bool>? OnTimerUpdate;

    public OrderService(
        WebApiClient webApiClient,
        TokenAuthenticationStateProvider tokenAuthenticationState,
        OrderLocalizer localizer,
        ErrorsLocalizer errorLocalizer,
        IToastService toastService,
        PersistentComponentState persistentComponentState,
        VoucherService voucherService) : base(EmptyState)
    {
        PersistState(persistentComponentState);
        _webApiClient = webApiClient;
        _tokenAuthenticationState = tokenAuthenticationState;
        _localizer = localizer;
        _errorLocalizer = errorLocalizer;
        _toastService = toastService;
        _voucherService = voucherService;
        // The provider's event keeps a reference to this handler, so Dispose must unsubscribe it.
        _tokenAuthenticationState.AuthenticationStateChanged += OnAuthenticationStateChanged;
    }

    /// <summary>
    /// Loads from the server only when no order is held or forceReload is set. An order without
    /// tickets is treated as no order: State is cleared and, unless resetAuthenticationState is
    /// false, authentication is reset as well.
    /// </summary>
    public async Task<IOrderFields?> GetCurrentOrder(bool forceReload = false, bool resetAuthenticationState = true)
    {
        if (State.Order is null || forceReload)
        {
            await LoadCurrentOrder();
        }

        if (State.Order is not null)
        {
            if (State.Order is null || State.Order.Tickets?.Any() != true)
            {
                // Due to a bug, the order does not have any pending products, so clear the order.
                if (resetAuthenticationState)
                {
                    await _tokenAuthenticationState.ResetAuthenticationState();
                }

                State = EmptyState;
            }
        }

        return State.Order;
    }

    /// <summary>
    /// Returns null without calling the API when no order exists yet. The variant is the product's
    /// entry for locationId; when none matches, a null ProductVariantId is sent.
    /// </summary>
    public async Task<IOrderFields?> AddProductToOrder(IProductFields productFields, int locationId, CancellationToken cancellationToken = default)
    {
        if (State.Order is null)
        {
            // No order to store the product.
            return null;
        }

        var voucherState = await _voucherService.GetVoucherState();
        var addTicketsResult = await _webApiClient.AddProductToOrder.ExecuteAsync(new AddProductToOrderInput
        {
            ProductVariantId = productFields.LocationProducts
                ?.FirstOrDefault(x => x.LocationId == locationId)
                ?.ProductVariantId,
            Voucher = voucherState.Voucher
        }, cancellationToken);

        if (!addTicketsResult.IsSuccessResult() || addTicketsResult.Data?.Orders.AddProductToOrder is null)
        {
            return null;
        }

        // Reloads so State holds the server's full order, but the method returns the mutation's
        // own result, not the reloaded State.
        await LoadCurrentOrder(cancellationToken);

        return addTicketsResult.Data?.Orders.AddProductToOrder;
    }

    /// <summary>
    /// Needs no existing order. An unparsable race.Id leaves raceId at 0, which is still sent.
    /// </summary>
    public async Task<bool> AddTicketToOrder(int ticketCount, IExperienceFields experience, IRaceFields race, CancellationToken cancellationToken = default)
    {
        int.TryParse(race.Id, out int raceId);

        var voucherState = await _voucherService.GetVoucherState();
        var result = await _webApiClient.AddTicketsToOrder.ExecuteAsync(
            new AddTicketsToOrderInput
            {
                Amount = ticketCount,
                RaceId = raceId,
                ExperienceId = experience.Id,
                Voucher = voucherState.Voucher
            }, cancellationToken);
        // On failure State is left unchanged and the user sees the localized error toast.
        if (result.IsErrorResult() || result.Data?.Orders.AddTicketsToOrder is null)
        {
            _toastService.ShowInfoToast(_errorLocalizer["TicketAddedFailed"]);
            return false;
        }

        // A returned token replaces the authentication state, carrying the "IsCheckout" flag,
        // before the order is stored.
        if (!string.IsNullOrEmpty(result.Data.Orders.AddTicketsToOrder.Token))
        {
            var token = result.Data.Orders.AddTicketsToOrder.Token;
            await _tokenAuthenticationState.SetAuthenticationState(token, "IsCheckout", true);
        }

        // Stores the order from the mutation response directly, with no reload.
        State = new OrderState(result.Data.Orders.AddTicketsToOrder.Order);

        _toastService.ShowInfoToast(_localizer["TicketAdded"]);

        return true;
    }

    /// <summary>
    /// Returns false without an API call when no order is held or identifier is empty. A successful
    /// update returns true whether the order was reloaded or cleared.
    /// </summary>
    public async Task<bool> UpdateOrderItem(OrderItem orderItem, string identifier, int amount,
        string eventId, CancellationToken cancellationToken = default)
    {
        if (State.Order is null || string.IsNullOrEmpty(identifier))
        {
            return false;
        }

        var voucherState = await _voucherService.GetVoucherState();
        var result = await _webApiClient.UpdateOrderItem.ExecuteAsync(
            new UpdateOrderItemInput
            {
                OrderItem = orderItem,
                Identifier = identifier,
                Amount = amount,
                EventId = eventId,
                Voucher = voucherState.Voucher
            },
            cancellationToken);

        if (result.IsSuccessResult())
        {
            if (result.Data?.Orders.UpdateOrderItem?.Tickets?.Any() == true)
            {
                await LoadCurrentOrder(cancellationToken);
            }
            else
            {
                // Order is empty, so clear the order.
                await _tokenAuthenticationState.ResetAuthenticationState();

                State = EmptyState;
            }

            return true;
        }

        return false;
    }

    public async Task AbortOrder(CancellationToken cancellationToken = default)
    {
        // The abort result is not inspected, so the local order and authentication are cleared
        // whatever the server answered; only an exception skips them.
        await _webApiClient.AbortOrder.ExecuteAsync(cancellationToken);
        await _tokenAuthenticationState.ResetAuthenticationState();

        State = EmptyState;
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        _tokenAuthenticationState.AuthenticationStateChanged -= OnAuthenticationStateChanged;
        _timer?.Dispose();
    }

    /// <summary>
    /// Without an authenticated user the order is cleared and the server is not asked. A failed
    /// query, or an order with no tickets, also resets authentication.
    /// </summary>
    private async Task LoadCurrentOrder(CancellationToken cancellationToken = default)
    {
        var authState = await _tokenAuthenticationState.GetAuthenticationStateAsync();
        if (authState.User.Identity?.IsAuthenticated != true)
        {
            State = EmptyState;
            return;
        }

        var result = await _webApiClient.GetCurrentOrder.ExecuteAsync(cancellationToken);
        if (!result.IsSuccessResult() || result.Data?.CurrentOrder.Tickets?.Any() != true)
        {
            // Due to a bug, the order does not have any pending products, so clear the order.
            await _tokenAuthenticationState.ResetAuthenticationState();

            State = EmptyState;
            return;
        }

        State = new OrderState(result.Data?.CurrentOrder);
    }

    /// <summary>
    /// The work runs via Task.Run because the handler is synchronous and must await the passed
    /// authentication task. The new timer first fires after 10 seconds, then every 10 seconds.
    /// </summary>
    private void OnAuthenticationStateChanged(Task<AuthenticationState> task)
    {
        Task.Run(async () =>
        {
            if ((await task).User.Identity?.IsAuthenticated ?? false)
            {
                _timer = new Timer(TimerUpdate, null, TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(10));
            }
            else
            {
                // If the user is no longer authenticated, we should also reset the order state.
                if (State != EmptyState)
                {
                    await _tokenAuthenticationState.ResetAuthenticationState();

                    State = EmptyState;
                }
            }
        });
    }

    /// <summary>
    /// Timer callback on a thread-pool thread; State is read once into a local so a concurrent
    /// clear cannot change it between the checks. Example: when ExpiresAt lies five seconds before
    /// the tick, OnTimerUpdate(true) fires, authentication is reset and the timer stops.
    /// </summary>
    private void TimerUpdate(object? state)
    {
        var order = State.Order;
        if (order is null)
        {
            return;
        }

        if (order.ExpiresAt is not null)
        {
            var now = DateTimeOffset.Now;
            if (order.ExpiresAt.Value < now)
            {
                OnTimerUpdate?.Invoke(true);
                // Discarded task: the callback is synchronous, so the reset is started without
                // awaiting it.
                _ = _tokenAuthenticationState.ResetAuthenticationState();
                _timer?.Dispose();
                return;
            }
        }
        
        OnTimerUpdate?.Invoke(false);
    }
}

/*
 * Renders the top bar and keeps it current by re-rendering when the app state, the localization
 * state or the voucher state changes. Handlers are attached in OnInitialized and detached in
 * Dispose. The voucher state is fetched once in OnInitializedAsync. On each voucher event it is
 * fetched again on a background task, and the component re-renders only when the new value
 * compares unequal to the stored one. Every re-render goes through InvokeAsync, because these
 * events may be raised outside the renderer's synchronization context.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Localization.Models;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Application.Orders.State;

namespace Jalrera.Booking.Blazor.Application.Common.Components;

public sealed partial class TopBar : IDisposable
{
    [Inject] private LocalizationStateProvider LocalizationStateProvider { get; init; }
    [Inject] private CurrentAppState CurrentAppState { get; init; }
    [Inject] private VoucherService VoucherService { get; init; }

    private VoucherState? _voucherState = null;

    private ILanguageFields? CurrentLanguage => LocalizationStateProvider.GetLocalizationState()?.LanguageLocalization.Fields;
    private ILocationFields? CurrentLocation => CurrentAppState.State.CurrentLocation;
    private string? BackUrl => CurrentAppState.State.BackUrl;

    public void Dispose()
    {
        // These must remove exactly the handlers added in OnInitialized, or the services would
        // keep calling back into a disposed component.
        CurrentAppState.OnStateChange -= StateUpdate;
        LocalizationStateProvider.LocalizationStateChanged -= StateUpdate;
        VoucherService.OnStateChange -= VoucherStateChanges;
    }

    protected override void OnInitialized()
    {
        CurrentAppState.OnStateChange += StateUpdate;
        LocalizationStateProvider.LocalizationStateChanged += StateUpdate;
        VoucherService.OnStateChange += VoucherStateChanges;
    }

    protected override async Task OnInitializedAsync()
    {
        _voucherState = await VoucherService.GetVoucherState();
    }

    /// <summary>
    /// This overload matches the LocalizationStateChanged signature; the state argument is ignored.
    /// </summary>
    private void StateUpdate(LocalizationState state)
    {
        StateUpdate();
    }

    private void StateUpdate()
    {
        // InvokeAsync moves StateHasChanged onto the renderer's context, whatever thread raised
        // the event.
        InvokeAsync(StateHasChanged);
    }

    private string GetWebsiteUrl()
    {
        // Only the "nl" code selects the Dutch site; any other code or a null language falls
        // through to the root site.
        if (CurrentLanguage?.Code == "nl")
        {
            return "https://www.jalrera.example/nl";
        }

        return "https://www.jalrera.example";
    }

    private void VoucherStateChanges()
    {
        // The handler returns at once, and the fetch and re-render happen later on a thread-pool
        // task.
        Task.Run(async () =>
        {
            var newVoucherState = await VoucherService.GetVoucherState();

            // Skipping equal states avoids a needless re-render when the event fires without a
            // real change.
            if (newVoucherState != _voucherState)
            {
                _voucherState = newVoucherState;
                await InvokeAsync(StateHasChanged);
            }
        });
    }
}

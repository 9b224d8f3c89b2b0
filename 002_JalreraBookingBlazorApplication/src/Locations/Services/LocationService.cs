/*
 * Decides where picking a location leads. If the location has an external booking URL, a
 * confirmation dialog is shown, and the URL opens in a new browser tab through JS interop only
 * when the user confirms. Otherwise, an active order tied to a different location must first be
 * confirmed for reset in a second dialog and then aborted. After that, the user is sent to
 * experience group selection for the chosen location. Declining either dialog leaves everything as
 * it was.
 */
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Locations.Components;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Microsoft.JSInterop;
using Blazored.Modal.Services;
using Jalrera.Booking.Blazor.Application.Orders.Components;
using Jalrera.Booking.Blazor.Components.Molecules;

namespace Jalrera.Booking.Blazor.Application.Locations.Services;

public class LocationService
{
    private readonly OrderService _orderService;
    private readonly IJSRuntime _jsRuntime;
    private readonly NavigationService _navigationService;

    public LocationService(OrderService orderService, IJSRuntime jsRuntime, NavigationService navigationService)
    {
        _orderService = orderService;
        _jsRuntime = jsRuntime;
        _navigationService = navigationService;
    }

    /// <summary>
    /// The order check uses a null-safe location id, so an order with no location also counts as
    /// different and triggers the reset dialog. If the user declines, the method returns before any
    /// navigation.
    /// </summary>
    public async Task GoToLocation(ILocationFields location, IModalService modal, string experiencesParameter)
    {
        if (!string.IsNullOrEmpty(location.ExternalBookingUrl))
        {
            await GoToExternalLocationWithDialog(location, modal);
            return;
        }
        
        if (_orderService.State.Order != null)
        {
            if (_orderService.State.Order.Location?.Id != location.Id)
            {
                if (!await ShouldResetOrder(modal)) return;
                await _orderService.AbortOrder();
            }
        }

        await _navigationService.ToExperienceGroupSelect(location.Id, experiencesParameter, false);
    }

    private async Task GoToExternalLocationWithDialog(ILocationFields location, IModalService modal)
    {
        var modalReference = await modal.Show<ExternalLocationDialog>(string.Empty, ExternalLocationDialog.GetParameters(location), MidetorDialog.DefaultOptions).Result;

        if (modalReference.Data is bool shouldGoToUrl && shouldGoToUrl)
        {
            // Calls the browser's window.open with target _blank. Only a true bool in the dialog
            // result reaches here, so cancelling or closing without data does nothing.
            await _jsRuntime.InvokeVoidAsync("open", location.ExternalBookingUrl, "_blank");
        }

    }

    private async Task<bool> ShouldResetOrder(IModalService modal)
    {
        var modalReference =
            await modal.Show<SwitchLocationDialog>(string.Empty, MidetorDialog.DefaultOptions)
                .Result;

        // Any result other than a true bool, including dismissal with no data, keeps the current
        // order.
        return modalReference.Data is bool data && data;
    }
}

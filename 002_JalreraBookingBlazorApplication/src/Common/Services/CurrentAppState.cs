/*
 * Keeps shared app state (back URL, features, locations, current location and a phone banner flag)
 * in a base container, replacing it with with-expressions. Features and locations are fetched from
 * the web API the first time they are needed and cached in the state. SetLocation goes through
 * GetLocations, so it works even if the list has not been loaded yet. The constructor starts from
 * an empty state and passes PersistentComponentState to the base's PersistState.
 */
using System.Diagnostics.CodeAnalysis;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Constants;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.States;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Microsoft.AspNetCore.Components;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.Common.Services;

public class CurrentAppState : StateContainer<AppState>
{
    /// <summary>
    /// Used as the starting state for every instance; updates build copies through with-expressions
    /// instead of changing it.
    /// </summary>
    private static readonly AppState EmptyState = new(true, null, null, null, null);

    private readonly IWebApiClient _webApiClient;
    private readonly VoucherService _voucherService;
    private readonly NavigationManager _navigationManager;

    public CurrentAppState(
        IWebApiClient webApiClient,
        VoucherService voucherService,
        NavigationManager navigationManager,
        PersistentComponentState persistentComponentState)
        : base(EmptyState)
    {
        _webApiClient = webApiClient;
        _voucherService = voucherService;
        _navigationManager = navigationManager;

        PersistState(persistentComponentState);
    }

    public void SetBackUrl(string? backUrl)
    {
        // The URL is stored as the deep link that GetDeepLink returns; null clears it.
        State = State with { BackUrl = backUrl != null ? _navigationManager.GetDeepLink(backUrl) : null };
    }

    public async Task<IEnumerable<IFeatureFields>?> GetFeatures()
    {
        // Only null triggers a fetch. A failed or empty response stores an empty sequence, so
        // later calls return it without calling the API again.
        if (State.Features == null)
        {
            var featureResult = await _webApiClient.GetFeatures.ExecuteAsync();

            State = State with
            {
                Features = featureResult.Data?.Features != null
                    ? featureResult.Data?.Features?.OfType<IFeatureFields>() ?? []
                    : []
            };
        }

        return State.Features;
    }

    public async Task<ILocationFields[]?> GetLocations(bool force = false)
    {
        // A null or empty cached list is fetched again on every call; force skips a non-empty
        // cache.
        if (!force && State.Locations?.Any() == true)
        {
            return State.Locations;
        }

        var voucher = await _voucherService.GetVoucherState();
        var getLocationsResult = await _webApiClient.GetLocations.ExecuteAsync(new GetLocationsInput { Voucher = voucher.Voucher });

        if (!getLocationsResult.IsSuccessResult())
        {
            // When the request fails, null is returned and the cached locations are left as they
            // were.
            return null;
        }

        // The list is sorted before caching, so sort orders 3, 1, 2 are stored as 1, 2, 3.
        var locations = getLocationsResult.Data?.Locations
            .OfType<ILocationFields>()
            .OrderBy(x => x.SortOrder)
            .ToArray();

        State = State with { Locations = locations };

        return locations;
    }

    public async Task SetLocation(string? locationId)
    {
        // An empty id, or the id of the current location, returns early with no fetch and no state
        // change.
        if (string.IsNullOrEmpty(locationId) || State.CurrentLocation?.Id == locationId)
        {
            return;
        }

        var locations = await GetLocations();

        if (locations == null)
        {
            return;
        }

        // If no location has this id, Find returns null and CurrentLocation is cleared.
        var location = Array.Find(locations, l => l.Id == locationId);

        State = State with
        {
            CurrentLocation = location
        };
    }

    public void SetHideHeaderBannerOnPhone(bool hideHeaderBannerOnPhone)
    {
        State = State with { HideHeaderBannerOnPhone = hideHeaderBannerOnPhone };
    }

    public void ResetState()
    {
        // Clears only the back URL and the current location; cached features, locations and the
        // banner flag stay.
        State = State with
        {
            BackUrl = null,
            CurrentLocation = null
        };
    }
}

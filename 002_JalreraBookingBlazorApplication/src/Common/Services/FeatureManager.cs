/*
 * Tells whether a named feature is enabled by looking it up in the feature list that
 * CurrentAppState caches.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Common.Services;

public class FeatureManager
{
    private readonly CurrentAppState _currentAppState;

    public FeatureManager(CurrentAppState currentAppState)
    {
        _currentAppState = currentAppState;
    }

    public async Task<bool> IsEnabledAsync(string feature)
    {
        var features = await _currentAppState.GetFeatures();

        // An unknown name gives false; if names repeat, only the first match counts.
        return features?.FirstOrDefault(f => f.Name == feature)?.Enabled == true;
    }
}

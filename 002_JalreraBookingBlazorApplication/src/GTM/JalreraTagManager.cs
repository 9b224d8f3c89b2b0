using Blazor.GoogleTagManager;

namespace Jalrera.Booking.Blazor.Application.GTM;

/// <summary>
/// Pushes each object onto window.dataLayer, serialized with the JSON names its GTM model gives.
/// </summary>
public class JalreraTagManager(IJSRuntime jsRuntime) : IGoogleTagManager
{
    public async Task PushAsync(object data) => await jsRuntime.InvokeVoidAsync("dataLayer.push", data);
}

// Plain stand-in for the Blazor.GoogleTagManager package (analytics): the tag-manager interface,
// its options and a component that pushes a page view on each navigation.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;

namespace Blazor.GoogleTagManager;

public interface IGoogleTagManager
{
    /// <summary>Pushes the object onto window.dataLayer.</summary>
    Task PushAsync(object data);
}

public class GoogleTagManagerOptions
{
    public string? GtmId { get; set; }
}

public class GoogleTagManagerPageViewTracker : ComponentBase, IDisposable
{
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [Inject] private IGoogleTagManager TagManager { get; set; } = default!;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (!firstRender)
            return;
        Navigation.LocationChanged += OnLocationChanged;
        await PushPageView(Navigation.Uri);
    }

    private async void OnLocationChanged(object? sender, LocationChangedEventArgs e) => await PushPageView(e.Location);

    private Task PushPageView(string uri) => TagManager.PushAsync(new Dictionary<string, object>
    {
        ["event"] = "page_view",
        ["page_location"] = uri,
    });

    public void Dispose() => Navigation.LocationChanged -= OnLocationChanged;
}

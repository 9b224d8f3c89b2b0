/*
 * Passes the localization state from LocalizationStateProvider down to all child content as a
 * cascading value, and re-renders when the provider reports a new state. OnInitialized subscribes
 * to the change event and reads the starting state. Dispose removes the handler.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Logging;
using Jalrera.Booking.Blazor.Application.Localization.Models;
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Application.Localization.Components;

public class CascadingLocalizationState : ComponentBase, IDisposable
{
    [Inject]
    public LocalizationStateProvider LocalizationStateProvider { get; set; } = default!;

    [Inject]
    public ILogger<CascadingLocalizationState> Logger { get; set; } = default!;

    [Parameter]
    public RenderFragment ChildContent { get; set; } = default!;
    
    /// <summary>
    /// This starts from the provider's current state and is null only while the provider has none,
    /// so children must handle a null cascaded value.
    /// </summary>
    private LocalizationState _currentLocalizationState = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<LocalizationState>>(0);
        builder.AddComponentParameter(1, "Value", _currentLocalizationState);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(3, ChildContent)));
        builder.CloseComponent();
    }
    
    protected override void OnInitialized()
    {
        // The handler must be removed in Dispose, or the provider's event keeps a reference to
        // this component after it leaves the page.
        LocalizationStateProvider.LocalizationStateChanged += OnLocalizationStateChanged;
        _currentLocalizationState = LocalizationStateProvider.GetLocalizationState();
    }

    private void OnLocalizationStateChanged(LocalizationState newLocalizationState)
    {
        // InvokeAsync runs the assignment and re-render on the component's dispatcher, so the
        // provider may raise the event from any thread; the returned task is not awaited.
        InvokeAsync(() =>
        {
            _currentLocalizationState = newLocalizationState;
            StateHasChanged();
        });
    }
    
    void IDisposable.Dispose()
    {
        LocalizationStateProvider.LocalizationStateChanged -= OnLocalizationStateChanged;
    }
}

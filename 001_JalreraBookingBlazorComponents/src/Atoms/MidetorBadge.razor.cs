using Microsoft.AspNetCore.Components;

namespace Jalrera.Booking.Blazor.Components.Atoms;

/// <summary>
/// UI Component that displays a badge.
/// </summary>
public partial class MidetorBadge : ComponentBase
{
    /// <summary>
    /// The content of the badge.
    /// </summary>
    [Parameter]
    public RenderFragment ChildContent { get; set; } = default!;

    /// <summary>
    /// The tooltip.
    /// </summary>
    [Parameter]
    public string? Tooltip { get; set; } = null;
}

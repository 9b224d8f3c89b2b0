using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Jalrera.Booking.Blazor.Components.Common;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using System.Linq.Expressions;

namespace Jalrera.Booking.Blazor.Components.Atoms;

/// <summary>
/// UI Component that displays a checkbox.
/// </summary>
public partial class MidetorCheckbox : ValnovexComponentBase
{
    /// <summary>
    /// The variable that shows the state of the checkbox.
    /// </summary>
    [Parameter]
    public bool Checked { get; set; } = false;

    /// <summary>
    /// The event that fires when the checkbox state is changed.
    /// </summary>
    [Parameter]
    public EventCallback<bool> CheckedChanged { get; set; }

    /// <summary>
    /// The content of the checkbox.
    /// </summary>
    [Parameter]
    public RenderFragment ChildContent { get; set; }

    /// <summary>
    /// The expression to validate.
    /// </summary>
    [Parameter]
    public Expression<Func<bool>>? For { get; set; } = null;

    /// <summary>
    /// Disable the acceptance of input.
    /// </summary>
    [Parameter]
    public bool Disabled { get; set; } = false;

    /// <summary>
    /// The input is also disabled in the markup; this guard covers changes that reach the handler
    /// anyway.
    /// </summary>
    private async Task Changed(bool value)
    {
        if (Disabled)
            return;

        // The local value is set before notifying the parent, so the checkmark updates even when
        // no callback is bound.
        this.Checked = value;
        if (this.CheckedChanged.HasDelegate)
        {
            await this.CheckedChanged.InvokeAsync(this.Checked);
        }
    }
}

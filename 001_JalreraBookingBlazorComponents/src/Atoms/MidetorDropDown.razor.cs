using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Jalrera.Booking.Blazor.Components.Common;
using System.Linq.Expressions;

namespace Jalrera.Booking.Blazor.Components.Atoms;

/// <summary>
/// This component is used to display the dropdown.
/// </summary>
public partial class MidetorDropDown<T> : ValnovexComponentBase
{
    /// <summary>
    /// The index of the selected element.
    /// </summary>
    [Parameter]
    public T Value { get; set; } = default!;

    /// <summary>
    /// The options that are available in the dropdown.
    /// </summary>
    [Parameter]
    public IDictionary<T, string> Options { get; set; } = default!;

    /// <summary>
    /// The event that fires when the index of the selected element is changed.
    /// </summary>
    [Parameter]
    public EventCallback<T> ValueChanged { get; set; }

    /// <summary>
    /// The placeholder text for the dropdown.
    /// </summary>
    [Parameter]
    public string Placeholder { get; set; } = default!;

    /// <summary>
    /// The expression to validate.
    /// </summary>
    [Parameter]
    public Expression<Func<T>>? For { get; set; } = default!;

    /// <summary>
    /// Disable the user selection.
    /// </summary>
    [Parameter]
    public bool Disabled { get; set; } = false;
}

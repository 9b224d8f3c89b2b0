/*
 * Gives derived components shared parameters: a CSS class, a test marker, and a dictionary that
 * collects any unmatched attributes. Subclasses set AdditionalClasses to extend Class.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace Jalrera.Booking.Blazor.Components.Common;

public abstract class ValnovexComponentBase : ComponentBase
{
    [Parameter]
    public string Class { get; set; }

    [Parameter]
    public string DataTest { get; set; }

    /// <summary>
    /// Joined with no separator. A null Class gives just AdditionalClasses.
    /// </summary>
    protected string ClassList { get => Class + AdditionalClasses; }

    [Parameter(CaptureUnmatchedValues = true)]
    public Dictionary<string, object> UserAttributes { get; set; } = new Dictionary<string, object>();

    protected string AdditionalClasses { get; set; } = string.Empty;
}

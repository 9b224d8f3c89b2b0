using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Components.Common;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Components.Atoms;

/// <summary>
/// UI Component that displays a clickable button.
/// </summary>
public partial class MidetorButton : ValnovexComponentBase
{
    /// <summary>
    /// The content of the button.
    /// </summary>
    [Parameter]
    public RenderFragment ChildContent { get; set; } = default!;

    /// <summary>
    /// This event fires when the button is clicked.
    /// </summary>
    [Parameter]
    public EventCallback OnClick { get; set; }

    /// <summary>
    /// This property specifies the variant of the button.
    /// </summary>
    [Parameter]
    public Variant ButtonVariant { get; set; }

    /// <summary>
    /// This property specifies the size of the button.
    /// </summary>
    [Parameter]
    public Size Size { get; set; } = Size.Normal;

    /// <summary>
    /// Runs once on first render, so a later change to ButtonVariant or Size leaves the old classes
    /// in place.
    /// </summary>
    protected override void OnInitialized()
    {
        // Variant classes come before size classes; each fragment carries its own leading and
        // trailing spaces.
        this.AdditionalClasses = this.AdditionalClasses + this.GetVariant() + this.GetSize();
    }

    private string GetVariant()
    {

        // Every listed variant makes the button fill its row as a centred flex box; any other
        // value adds no layout classes at all.
        return this.ButtonVariant switch
        {
            Variant.Primary => " w-full grow shrink basis-0 bg-red-500 shadow justify-center items-center gap-2 flex ",
            Variant.Secondary => " w-full grow shrink basis-0 border-2 border-white justify-center items-center gap-2 flex ",
            Variant.Tertiary => " w-full grow shrink basis-0 border border-red-500 justify-center items-center gap-2 flex ",
            _ => string.Empty,
        };
    }

    /// <summary>
    /// Size defaults to Normal, so an unset button gets p-4 padding.
    /// </summary>
    private string GetSize()
    {
        return this.Size switch
        {
            Size.Small => " p-2 ",
            Size.Normal => " p-4 ",
            Size.Large => " p-6 ",
            _ => string.Empty,
        };
    }
}

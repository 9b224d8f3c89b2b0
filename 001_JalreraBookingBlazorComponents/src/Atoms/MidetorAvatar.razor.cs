using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Components.Common;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using System.ComponentModel.DataAnnotations;

namespace Jalrera.Booking.Blazor.Components.Atoms;

/// <summary>
/// UI Component that displays an avatar.
/// </summary>
public partial class MidetorAvatar : ValnovexComponentBase
{
    /// <summary>
    /// The content of the avatar.
    /// </summary>
    [Parameter]
    [Required]
    public RenderFragment ChildContent { get; set; } = default!;

    /// <summary>
    /// The variant of the avatar.
    /// </summary>
    [Parameter]
    public AvatarVariant Variant { get; set; } = AvatarVariant.None;

    /// <summary>
    /// The size of the avatar.
    /// </summary>
    [Parameter]
    public Size Size { get; set; }

    /// <summary>
    /// Boolean value which defines whether the avatar is round.
    /// </summary>
    [Parameter]
    public bool Rounded { get; set; } = false;



    /// <summary>
    /// Runs once, so later changes to Rounded, Variant or Size do not update the classes.
    /// </summary>
    protected override void OnInitialized()
    {
        // The classes are added to AdditionalClasses with surrounding spaces, so joined fragments
        // never merge into one class name.
        this.AdditionalClasses = this.AdditionalClasses + (Rounded == true ? " rounded-full " : string.Empty);
        this.AdditionalClasses += this.GetVariant();        
        this.AdditionalClasses += this.GetSize();
    }

    /// <summary>
    /// Primary and Secondary add their own styles; any other variant adds nothing.
    /// </summary>
    private string GetVariant()
    {
        return this.Variant switch
        {
            AvatarVariant.Primary => " bg-red-500 ",
            AvatarVariant.Secondary => " border-2 border-white ",
            _ => string.Empty,
        };
    }

    /// <summary>
    /// Any size outside Small, Normal and Large, including an unset value, adds no padding.
    /// </summary>
    private string GetSize()
    {
        return this.Size switch
        {
            Size.Small => " p-1 ",
            Size.Normal => " p-1.5 ",
            Size.Large => " p-3 ",
            _ => string.Empty,
        };
    }
}

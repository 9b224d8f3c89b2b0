/*
 * Confirmation dialog shown through Blazored.Modal before the user goes to an external location.
 * GetParameters builds the modal parameters that carry the location. OnInitialized derives the
 * display name, which the heading and the confirm button insert into localized format strings.
 * Cancel is left to MidetorDialog. Confirm closes the modal with ModalResult.Ok(true), so whoever
 * awaits the result can tell the two outcomes apart.
 */
using Blazored.Modal;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Molecules;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Locations.Components;

public class ExternalLocationDialog : LocalizedComponent
{
    [Inject]
    private LocationLocalizer Localizer { get; set; } = default!;

    [Parameter]
    public ILocationFields Location { get; set; } = default!;

    /// <summary>
    /// Filled by the reference capture at the end of BuildRenderTree; both button handlers
    /// dereference it.
    /// </summary>
    private MidetorDialog Dialog { get; set; } = default!;
    
    private string LocationName { get; set; } = string.Empty;

    /// <summary>
    /// The key is nameof(Location), so Blazored.Modal can match it to the Location parameter when
    /// it creates the dialog; renaming the property keeps the two in step.
    /// </summary>
    public static ModalParameters GetParameters(ILocationFields location)
    {

        var modalParameters = new ModalParameters();
        modalParameters.Add(nameof(Location), location);
        return modalParameters;
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();

        // Strips "jalrera" in any casing from the venue name, then trims, so "Jalrera Oslo" shows
        // as "Oslo". A null Location yields an empty name instead of throwing; a null Name still
        // throws.
        LocationName = Location?.Name.Replace("jalrera", "", StringComparison.OrdinalIgnoreCase).Trim() ?? string.Empty;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // With the close button hidden, the two buttons below are the dialog's own controls for
        // leaving it.
        builder.OpenComponent<MidetorDialog>(0);
        builder.AddComponentParameter(1, "HideCloseButton", true);
        builder.AddComponentParameter(2, "ModalSize", (Size?)Size.Normal);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(dialogContent =>
        {
            dialogContent.OpenElement(4, "div");
            dialogContent.AddAttribute(5, "class", "p-2 flex flex-col gap-2");

            dialogContent.OpenComponent<MidetorText>(6);
            dialogContent.AddComponentParameter(7, "TextVariant", TextVariant.DialogHeading);
            dialogContent.AddComponentParameter(8, "Color", Color.White);
            dialogContent.AddAttribute(9, "ChildContent", (RenderFragment)(title =>
                title.AddContent(10, (string)Localizer["GoToExternalLocation", LocationName])));
            dialogContent.CloseComponent();
            dialogContent.AddMarkupContent(11, "\n\n        ");

            dialogContent.OpenComponent<MidetorText>(12);
            dialogContent.AddComponentParameter(13, "TextVariant", TextVariant.Body);
            dialogContent.AddComponentParameter(14, "Color", Color.White);
            dialogContent.AddComponentParameter(15, "Class", "w-96");
            dialogContent.AddAttribute(16, "ChildContent", (RenderFragment)(info =>
                info.AddContent(17, (string)Localizer["ExternalLocationInfo"])));
            dialogContent.CloseComponent();
            dialogContent.AddMarkupContent(18, "\n\n        ");

            dialogContent.OpenElement(19, "div");
            dialogContent.AddAttribute(20, "class", "flex gap-8 pt-4 w-full");

            dialogContent.OpenComponent<MidetorButton>(21);
            dialogContent.AddComponentParameter(22, "ButtonVariant", Variant.Default);
            // Cancel is handled by MidetorDialog itself, unlike the confirm path, which closes
            // with an Ok result.
            dialogContent.AddComponentParameter(23, "OnClick", EventCallback.Factory.Create(this, () => Dialog.Cancel()));
            dialogContent.AddComponentParameter(24, "Class", "text-red-500 uppercase");
            dialogContent.AddComponentParameter(25, "Size", Size.Small);
            dialogContent.AddAttribute(26, "ChildContent", (RenderFragment)(cancel =>
                cancel.AddContent(27, (string)Localizer["Cancel"])));
            dialogContent.CloseComponent();
            dialogContent.AddMarkupContent(28, "\n            ");

            dialogContent.OpenComponent<MidetorButton>(29);
            dialogContent.AddComponentParameter(30, "ButtonVariant", Variant.Primary);
            dialogContent.AddComponentParameter(31, "OnClick", EventCallback.Factory.Create(this, GoToExternalLocation));
            dialogContent.AddComponentParameter(32, "Class", "text-white uppercase italic");
            dialogContent.AddComponentParameter(33, "Size", Size.Small);
            dialogContent.AddAttribute(34, "ChildContent", (RenderFragment)(confirm =>
                confirm.AddContent(35, (string)Localizer["ToLocation", LocationName])));
            dialogContent.CloseComponent();

            dialogContent.CloseElement();
            dialogContent.CloseElement();
        }));
        // The capture is set when the MidetorDialog instance is attached, which happens before
        // either button can be clicked.
        builder.AddComponentReferenceCapture(36, dialog => Dialog = (MidetorDialog)dialog);
        builder.CloseComponent();
    }

    private Task GoToExternalLocation()
    {
        // The true payload is what tells the caller that the user chose to go on.
        return Dialog.BlazoredModal.CloseAsync(ModalResult.Ok(true));
    }
}

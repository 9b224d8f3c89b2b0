/*
 * Confirmation dialog that asks the user before switching location, with a heading, an explanation
 * and Cancel and Continue buttons, all text taken from fixed LocationLocalizer keys. It takes no
 * parameters. Cancel is left to MidetorDialog, while Continue closes the modal with
 * ModalResult.Ok(true), so the caller awaiting the modal tells the two apart by its result. The
 * Dialog reference is set by a capture during rendering and used only by the button handlers.
 */
using Blazored.Modal;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Molecules;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Locations.Components;

public class SwitchLocationDialog : LocalizedComponent
{
    [Inject]
    private LocationLocalizer Localizer { get; set; } = default!;

    /// <summary>
    /// Null until the reference capture at the end of BuildRenderTree runs; both click handlers
    /// dereference it.
    /// </summary>
    private MidetorDialog Dialog { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers and parameter names mirror ExternalLocationDialog; the parameter names
        // are matched by string, so a rename in MidetorDialog breaks both dialogs without a
        // compile error.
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
                title.AddContent(10, (string)Localizer["SwitchLocation"])));
            dialogContent.CloseComponent();
            dialogContent.AddMarkupContent(11, "\n\n        ");

            dialogContent.OpenComponent<MidetorText>(12);
            dialogContent.AddComponentParameter(13, "TextVariant", TextVariant.Body);
            dialogContent.AddComponentParameter(14, "Color", Color.White);
            dialogContent.AddComponentParameter(15, "Class", "w-96");
            dialogContent.AddAttribute(16, "ChildContent", (RenderFragment)(info =>
                info.AddContent(17, (string)Localizer["SwitchLocationInfo"])));
            dialogContent.CloseComponent();
            dialogContent.AddMarkupContent(18, "\n\n        ");

            dialogContent.OpenElement(19, "div");
            dialogContent.AddAttribute(20, "class", "flex gap-8 pt-4 w-full");

            dialogContent.OpenComponent<MidetorButton>(21);
            dialogContent.AddComponentParameter(22, "ButtonVariant", Variant.Default);
            // Cancel goes through MidetorDialog and does not return the Ok result that Continue
            // sends.
            dialogContent.AddComponentParameter(23, "OnClick", EventCallback.Factory.Create(this, () => Dialog.Cancel()));
            dialogContent.AddComponentParameter(24, "Class", "text-red-500 uppercase");
            dialogContent.AddComponentParameter(25, "Size", Size.Small);
            dialogContent.AddAttribute(26, "ChildContent", (RenderFragment)(cancel =>
                cancel.AddContent(27, (string)Localizer["Cancel"])));
            dialogContent.CloseComponent();
            dialogContent.AddMarkupContent(28, "\n            ");

            dialogContent.OpenComponent<MidetorButton>(29);
            dialogContent.AddComponentParameter(30, "ButtonVariant", Variant.Primary);
            // Continue is the only path that reports success to the caller.
            dialogContent.AddComponentParameter(31, "OnClick", EventCallback.Factory.Create(this, SwitchLocation));
            dialogContent.AddComponentParameter(32, "Class", "text-white uppercase italic");
            dialogContent.AddComponentParameter(33, "Size", Size.Small);
            dialogContent.AddAttribute(34, "ChildContent", (RenderFragment)(confirm =>
                confirm.AddContent(35, (string)Localizer["Continue"])));
            dialogContent.CloseComponent();

            dialogContent.CloseElement();
            dialogContent.CloseElement();
        }));
        // The capture is set when the dialog instance is attached, so Dialog is available before
        // any click reaches the handlers.
        builder.AddComponentReferenceCapture(36, dialog => Dialog = (MidetorDialog)dialog);
        builder.CloseComponent();
    }

    private Task SwitchLocation()
    {
        // The true payload is the value the caller checks to go ahead with the switch.
        return Dialog.BlazoredModal.CloseAsync(ModalResult.Ok(true));
    }
}

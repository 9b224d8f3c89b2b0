/*
 * Shows a normal-size MidetorDialog telling the user the order has expired, with an OK button that
 * closes it by calling the dialog's Cancel. The outer render tree opens the dialog and passes
 * BuildDialogContent as its child content. A component reference capture stores the dialog
 * instance in Dialog, and the content's button callback uses it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Molecules;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class OrderExpiredDialog : LocalizedComponent
{
    [Inject]
    private OrderLocalizer Localizer { get; set; }

    /// <summary>
    /// Assigned only by the reference capture in BuildRenderTree; nothing else in the component
    /// sets it.
    /// </summary>
    private MidetorDialog Dialog { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MidetorDialog>(0);
        builder.AddComponentParameter(1, "ModalSize", (Size?)Size.Normal);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildDialogContent);
        // Sequence 17 follows the 3 to 16 used inside BuildDialogContent, which keeps every number
        // in this component distinct.
        builder.AddComponentReferenceCapture(17, reference => Dialog = (MidetorDialog)reference);
        builder.CloseComponent();
    }

    /// <summary>
    /// Content fragment rendered inside MidetorDialog; its sequence numbers continue from the outer
    /// builder's range.
    /// </summary>
    private void BuildDialogContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "self-stretch flex-col justify-start items-start gap-4 flex");

        builder.OpenComponent<MidetorText>(5);
        builder.AddComponentParameter(6, "Color", Color.Red);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(8, (string)Localizer["OrderExpired"])));
        builder.CloseComponent();

        builder.AddMarkupContent(9, "\n\n        ");

        builder.OpenComponent<MidetorButton>(10);
        builder.AddComponentParameter(11, "ButtonVariant", Variant.Primary);
        // Dialog.Cancel is read when this fragment runs, which binds the callback to the captured
        // dialog instance; pressing OK cancels the dialog rather than confirming anything.
        builder.AddComponentParameter(12, "OnClick", EventCallback.Factory.Create(this, Dialog.Cancel));
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(buttonBuilder =>
        {
            buttonBuilder.OpenComponent<MidetorText>(14);
            buttonBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(16, (string)Localizer["Ok"])));
            buttonBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }
}

/*
 * Renders the empty-order state: a localized message that no order was found and a primary back
 * button. The button carries a left chevron icon and a label, and sends the user to location
 * selection through NavigationService. The component takes no parameters and keeps no state of its
 * own; all of its text comes from OrderLocalizer.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class OrderEmpty : LocalizedComponent
{
    /// <summary>
    /// Left-pointing chevron drawn with currentColor, so its colour follows the surrounding text;
    /// unlike the check mark, no Color is passed to MidetorIcon.
    /// </summary>
    private const string BackIcon = "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M15 6L9 12L15 18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    [Inject]
    private OrderLocalizer Localizer { get; set; }

    [Inject]
    private NavigationService NavigationService { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "inline-flex w-full flex-col items-start justify-start gap-8 bg-black p-4");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "self-stretch flex-col justify-start items-start gap-4 flex");
        builder.OpenComponent<MidetorText>(4);
        builder.AddComponentParameter(5, "TextVariant", TextVariant.SmallHeading);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(7, (string)Localizer["NoOrderFoundText"])));
        builder.CloseComponent();
        builder.CloseElement();

        builder.AddMarkupContent(8, "\n\n    ");

        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "self-stretch justify-start items-start gap-6 inline-flex");
        builder.OpenComponent<MidetorButton>(11);
        builder.AddComponentParameter(12, "ButtonVariant", Variant.Primary);
        // The lambda defers the navigation call until the click. Creating the callback with this
        // as receiver lets Blazor re-render this component after the handler runs.
        builder.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create(this, () => NavigationService.ToLocationSelect()));
        builder.AddAttribute(14, "ChildContent", (RenderFragment)(buttonBuilder =>
        {
            buttonBuilder.OpenComponent<MidetorIcon>(15);
            buttonBuilder.AddComponentParameter(16, "Icon", BackIcon);
            buttonBuilder.CloseComponent();

            buttonBuilder.AddMarkupContent(17, "\n            ");

            buttonBuilder.OpenComponent<MidetorText>(18);
            buttonBuilder.AddComponentParameter(19, "TextVariant", TextVariant.Base);
            buttonBuilder.AddAttribute(20, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(21, (string)Localizer["Back"])));
            buttonBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();

        builder.CloseElement();
    }
}

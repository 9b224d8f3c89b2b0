using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

/// <summary>
/// Renders one confirmation line: a primary-coloured check icon followed by uppercase white label
/// text.
/// </summary>
public class OrderCompleteCheckMark : ComponentBase
{
    /// <summary>
    /// Inline SVG markup passed as the icon; its stroke uses currentColor, so the icon takes the
    /// colour given to MidetorIcon.
    /// </summary>
    private const string CheckIcon = "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M5 13L9 17L19 7\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    [Parameter, EditorRequired]
    public string Text { get; set; }

    /// <summary>
    /// Sequence numbers are fixed per source position so the renderer can diff successive renders;
    /// keep them constant when editing.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "flex items-center gap-2");

        builder.OpenComponent<MidetorIcon>(2);
        builder.AddComponentParameter(3, "Icon", CheckIcon);
        builder.AddComponentParameter(4, "Color", Color.Red);
        builder.CloseComponent();

        builder.AddMarkupContent(5, "\n    ");

        builder.OpenComponent<MidetorText>(6);
        builder.AddComponentParameter(7, "Color", Color.White);
        builder.AddComponentParameter(8, "Bold", Bold.Black);
        builder.AddComponentParameter(9, "TextVariant", TextVariant.BodySmallBoldLower);
        builder.AddComponentParameter(10, "Class", "uppercase");
        // The text is supplied as a child fragment, so MidetorText renders whatever Text holds on each
        // render.
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(12, Text)));
        builder.CloseComponent();

        builder.CloseElement();
    }
}

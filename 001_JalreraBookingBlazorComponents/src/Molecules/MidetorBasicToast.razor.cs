/*
 * Renders a toast as a full-width red flex row with a check icon followed by Message in body text
 * style. The render tree is built by hand with fixed sequence numbers. Each number must stay
 * unique and stable across renders, because the renderer uses them to diff successive trees.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Components.Atoms;

namespace Jalrera.Booking.Blazor.Components.Molecules;

public class BasicToast : ComponentBase
    {
        private const string CheckIcon = "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M5 13L9 17L19 7\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

        [Parameter]
        public string Message { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "w-full px-2 py-3 bg-red-500 shadow justify-start items-center gap-1 inline-flex");

            builder.OpenComponent<MidetorIcon>(2);
            builder.AddComponentParameter(3, "Icon", CheckIcon);
            builder.CloseComponent();
            // Literal whitespace between the icon and the text, as a markup node.
            builder.AddMarkupContent(4, "\n    ");

            builder.OpenComponent<MidetorText>(5);
            builder.AddComponentParameter(6, "TextVariant", TextVariant.Body);
            // ChildContent is a RenderFragment lambda, so Message is read when the text component
            // renders. Sequence 8 belongs to that fragment's own builder.
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(content => content.AddContent(8, Message)));
            builder.CloseComponent();

            builder.CloseElement();
        }
    }

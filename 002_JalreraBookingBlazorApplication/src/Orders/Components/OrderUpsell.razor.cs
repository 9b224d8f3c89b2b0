/*
 * Lists upsell products under a localized heading and renders one UpsellProduct per item, in the
 * order given. When the collection is null or empty the component renders nothing at all.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class OrderUpsell : LocalizedComponent
{
    [Inject]
    private OrderLocalizer Localizer { get; set; }

    [Parameter]
    public IEnumerable<IProductFields> UpsellProducts { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Null and empty both fall through to an empty render, so no heading appears when there
        // are no products.
        if (UpsellProducts?.Any() ?? false)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "self-stretch flex-col justify-start items-start gap-6 flex");

            builder.OpenComponent<MidetorText>(2);
            builder.AddComponentParameter(3, "TextVariant", TextVariant.Heading);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(5, (string)Localizer["Upsell"])));
            builder.CloseComponent();

            builder.AddMarkupContent(6, "\n\n        ");

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "self-stretch flex-col justify-start items-start gap-4 flex");
            foreach (var product in UpsellProducts ?? Enumerable.Empty<IProductFields>())
            {
                // Every loop iteration reuses sequence 9. Because no key is set, Blazor matches
                // the UpsellProduct instances by their position between renders.
                builder.OpenComponent<UpsellProduct>(9);
                builder.AddComponentParameter(10, "Product", product);
                builder.CloseComponent();
            }
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}

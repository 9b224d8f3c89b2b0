/*
 * Renders a small discount pill: a round orange badge holding a percentage icon, followed by white
 * localized text naming the active discount. The text is built at render time from the discount
 * value and type in the VoucherState parameter, with missing values falling back to their
 * defaults. VoucherState must be set, since the text fragment reads it without a null check.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Orders.State;
using Jalrera.Booking.Blazor.Components.Atoms;

namespace Jalrera.Booking.Blazor.Application.Common.Components
{
    public class VoucherDiscount : ComponentBase
    {
        /// <summary>
        /// Added as a valueless attribute to the plain elements so they match the component's
        /// scoped stylesheet. MidetorIcon and MidetorText are components and do not receive it.
        /// </summary>
        private const string CssScope = "b-6b6rk1lye7";

        private const string PercentageIcon = "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M17 19C15.8954 19 15 18.1046 15 17C15 15.8954 15.8954 15 17 15C18.1046 15 19 15.8954 19 17C19 18.1046 18.1046 19 17 19Z\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M7 9C5.89543 9 5 8.10457 5 7C5 5.89543 5.89543 5 7 5C8.10457 5 9 5.89543 9 7C9 8.10457 8.10457 9 7 9Z\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M19 5L5 19\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

        [Parameter] public VoucherState VoucherState { get; set; }

        [Inject]
        private AppLocalizer Localizer { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "flex items-center justify-center gap-2");
            builder.AddAttribute(2, CssScope);
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "p-1 bg-orange-500 rounded-[50px] justify-start items-start gap-2.5 flex percentage-icon");
            builder.AddAttribute(5, CssScope);
            builder.OpenComponent<MidetorIcon>(6);
            builder.AddComponentParameter(7, "Icon", PercentageIcon);
            builder.AddComponentParameter(8, "Color", Color.White);
            builder.AddComponentParameter(9, "Size", Size.Small);
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenComponent<MidetorText>(11);
            builder.AddComponentParameter(12, "Color", Color.White);
            builder.AddComponentParameter(13, "TextVariant", TextVariant.BodySmall);
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(textBuilder =>
            {
                // A null DiscountValue becomes 0 and a null DiscountType becomes the enum's
                // default member before formatting.
                var discount = DecimalExtensions.FormatDiscount(VoucherState.DiscountValue.GetValueOrDefault(), VoucherState.DiscountType.GetValueOrDefault());
                // The formatted discount is passed as the argument of the localized DiscountActive
                // string.
                textBuilder.AddContent(15, (string)Localizer["DiscountActive", discount]);
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}

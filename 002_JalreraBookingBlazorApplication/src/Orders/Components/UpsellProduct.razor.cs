/*
 * Renders an upsell product card showing an image, a localized name, a price and a localized
 * description, next to an avatar that shows a cart icon. Clicking anywhere on the card adds the
 * product to the current order for the app's current location. A successful add shows an info
 * toast and sends a cart tagging event for the matching order line. The IsLoading flag blocks
 * repeated clicks while a request runs and swaps the cart icon for a spinner. It is always cleared
 * in a finally block, even when a call throws.
 */
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using System.Linq;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class UpsellProduct : LocalizedComponent
{
    /// <summary>
    /// Raw SVG markup passed to MidetorIcon as its Icon parameter. Its strokes use currentColor, so
    /// they take the surrounding text color, such as the white set on the avatar.
    /// </summary>
    private const string CartIcon = "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M3 6H22L19 16H6L3 6ZM3 6L2.25 3.5\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M9.99219 11H11.9922M13.9922 11H11.9922M11.9922 11V9M11.9922 11V13\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M11 19.5C11 20.3284 10.3284 21 9.5 21C8.67157 21 8 20.3284 8 19.5\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M17 19.5C17 20.3284 16.3284 21 15.5 21C14.6716 21 14 20.3284 14 19.5\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    [Parameter] public IProductFields Product { get; set; }

    [Inject] private OrderService OrderService { get; set; }
    [Inject] private IToastService ToastService { get; set; }
    [Inject] private OrderLocalizer Localizer { get; set; }
    [Inject] private TaggingService TaggingService { get; set; }
    [Inject] private CurrentAppState CurrentAppState { get; set; }
    
    /// <summary>
    /// Read inside the avatar's render fragment, so each change needs a StateHasChanged call to
    /// become visible.
    /// </summary>
    private bool IsLoading { get; set; }

    /// <summary>
    /// The render tree is built by hand, so the sequence numbers are fixed literals that Blazor's
    /// diffing relies on. New nodes should get their own unused constants rather than shifting
    /// existing ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "self-stretch justify-start items-start gap-2 inline-flex cursor-pointer");
        // The click handler sits on the outermost div, so clicks on the image, the text or the
        // icon all trigger AddProductToOrder.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AddProductToOrder));
        builder.AddAttribute(3, "data-test", this.TestId("product", Product.Key));

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "grow shrink basis-0 justify-start items-start gap-4 flex");

        builder.OpenComponent<MidetorImage>(6);
        builder.AddComponentParameter(7, "Class", "w-20");
        builder.AddComponentParameter(8, "Src", Product.ImageUrl);
        builder.AddComponentParameter(9, "Alt", Product.Key);
        builder.CloseComponent();
        builder.AddMarkupContent(10, "\n        ");

        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "grow shrink self-stretch flex-col justify-start items-start gap-1 inline-flex");

        builder.OpenComponent<MidetorText>(13);
        builder.AddComponentParameter(14, "Class", "self-stretch");
        builder.AddComponentParameter(15, "TextVariant", TextVariant.SmallHeading);
        // Resource keys are built from the product key plus a suffix. For example, a product keyed
        // "tour" looks up "tour-Name" here and "tour-Description" below.
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(content => content.AddContent(17, (string)Localizer[Product.Key + "-Name"])));
        builder.CloseComponent();
        builder.AddMarkupContent(18, "\n            ");

        builder.OpenComponent<MidetorText>(19);
        builder.AddComponentParameter(20, "TextVariant", TextVariant.BodySmall);
        builder.AddAttribute(21, "ChildContent", (RenderFragment)(content => content.AddContent(22, Product.Price.FormatPrice(false))));
        builder.CloseComponent();
        builder.AddMarkupContent(23, "\n            ");

        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "self-stretch justify-start items-start gap-2.5 inline-flex");
        builder.OpenComponent<MidetorText>(26);
        builder.AddComponentParameter(27, "TextVariant", TextVariant.Body);
        builder.AddAttribute(28, "ChildContent", (RenderFragment)(content => content.AddContent(29, (string)Localizer[Product.Key + "-Description"])));
        builder.CloseComponent();
        builder.CloseElement();

        // These two closes end the text column and the inner row, which makes the avatar a sibling
        // of the inner row inside the clickable outer div.
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(30, "\n    ");

        builder.OpenComponent<MidetorAvatar>(31);
        builder.AddComponentParameter(32, "Size", Size.Normal);
        builder.AddAttribute(33, "ChildContent", (RenderFragment)(content =>
        {
            // While a request is pending, the spinner replaces the cart icon; the early return
            // keeps the icon from rendering as well.
            if (IsLoading)
            {
                content.OpenComponent<MidetorSpinner>(34);
                content.AddComponentParameter(35, "Class", "text-white p-0.5");
                content.CloseComponent();
                return;
            }

            content.OpenComponent<MidetorIcon>(36);
            content.AddComponentParameter(37, "Icon", CartIcon);
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }

    private async Task AddProductToOrder()
    {
        // Ignores clicks that arrive while a previous add is still in progress.
        if (IsLoading) return;
        
        IsLoading = true;
        // Re-renders before the first await so the spinner appears immediately rather than after
        // the network calls.
        await InvokeAsync(StateHasChanged);

        try
        {
            var order = await OrderService.GetCurrentOrder(false, true);
            
            // Products with no location entries are skipped.
            if (Product.LocationProducts.Any())
            {
                // The current location id is stored as a string and parsed here. int.Parse throws
                // on a null or non-numeric id, and that exception propagates after the finally
                // block resets the loading state.
                var orderFields = await OrderService.AddProductToOrder(Product,int.Parse(CurrentAppState.State.CurrentLocation.Id));
                
                // If the result or its product list is null, the toast and the tagging event are
                // both skipped.
                if (orderFields?.OrderProducts != null)
                {
                    ToastService.ShowInfoToast(Localizer["ProductAdded"]);
                    // Tags the order line whose product key matches this card. FirstOrDefault
                    // passes null to the tagging service if no line matches.
                    await TaggingService.AddToCart(orderFields.OrderProducts.FirstOrDefault(x => x.Product.Key == Product.Key));
                }
            }
        }
        finally
        {
            // Runs on success and on failure alike, so the card never stays stuck showing the
            // spinner and ignoring clicks.
            IsLoading = false;
            StateHasChanged();
        }
    }
}

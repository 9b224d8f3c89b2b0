/*
 * Header cart entry built directly as a render tree. An AuthorizeView checks the IsCheckout
 * policy. When the check passes, the cart is wrapped in a link to the order overview address and
 * shows a badge with the number of items in the current order. Otherwise the same label and cart
 * icon appear without the link or badge. Both variants show a voucher discount block when the
 * discount type is euros. The component re-renders on localization changes through its base class
 * and on order changes through its OrderService subscription.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Application.Authentication;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.Orders.State;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Application.Common.Constants;
using Jalrera.Booking.Blazor.Application.Common.Extensions;

namespace Jalrera.Booking.Blazor.Application.Common.Components
{
    public class TopBarCart : LocalizedComponent
    {
        /// <summary>
        /// Inline SVG markup handed to MidetorIcon as its Icon value in both variants.
        /// </summary>
        private const string CartIcon = "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M3 6H22L19 16H6L3 6ZM3 6L2.25 3.5\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M11 19.5C11 20.3284 10.3284 21 9.5 21C8.67157 21 8 20.3284 8 19.5\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M17 19.5C17 20.3284 16.3284 21 15.5 21C14.6716 21 14 20.3284 14 19.5\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

        /// <summary>
        /// Stays empty until OnInitializedAsync resolves it, so a render before then links to an
        /// empty Href.
        /// </summary>
        private string _orderOverview = string.Empty;
        [Parameter] public VoucherState? VoucherState { get; set; }

        [Inject]
        private OrderService OrderService { get; init; }
        [Inject]
        private NavigationService NavigationService { get; init; }
        [Inject]
        private AppLocalizer Localizer { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<AuthorizeView>(0);
            // Policy is a component parameter of AuthorizeView. The Authorized and NotAuthorized
            // fragments receive the evaluated AuthenticationState, which neither of them uses.
            builder.AddComponentParameter(1, "Policy", Policies.IsCheckout);
            builder.AddAttribute(2, "Authorized", (RenderFragment<AuthenticationState>)(context => linkBuilder =>
            {
                linkBuilder.OpenComponent<MidetorLink>(3);
                linkBuilder.AddComponentParameter(4, "Href", _orderOverview);
                linkBuilder.AddAttribute(5, "ChildContent", (RenderFragment)RenderOrderLinkContent);
                linkBuilder.CloseComponent();
            }));
            // Sequence numbers here and in the render helpers are fixed literals. Blazor's diffing
            // matches frames by them, so they should stay constant rather than be computed at
            // runtime.
            builder.AddAttribute(28, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => RenderCartContent));
            builder.CloseComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Removes the OrderService handler after the base removes the localization handler, so
            // a disposed component is not asked to re-render on order changes.
            OrderService.OnStateChange -= StateChanged;
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // base.OnInitialized must run so that the localization subscription is also made.
            OrderService.OnStateChange += StateChanged;
        }

        protected override async Task OnInitializedAsync()
        {
            // The overview address comes from NavigationService asynchronously, and Blazor renders
            // again after this task completes, which updates the link's Href.
            _orderOverview = await NavigationService.GetOrderOverview();
        }
        /// <summary>
        /// Returns the number of order products plus tickets as a string for the badge tooltip. For
        /// example, 2 products and 1 ticket give "3", and a missing order or missing lists count as
        /// 0.
        /// </summary>
        private string GetCartItemsCount()
        {
            var order = OrderService.State.Order;
            var count = 0;
            if (order?.OrderProducts != null)
            {
                count += order!.OrderProducts!.Count;
            }
            if (order?.Tickets != null)
            {
                count += order!.Tickets!.Count;
            }
            return count.ToString();
        }
        private void StateChanged()
        {
            // OrderService may raise its event outside the renderer's synchronization context, so
            // the re-render is dispatched through InvokeAsync.
            InvokeAsync(StateHasChanged);
        }

        private void RenderOrderLinkContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "flex items-center justify-start gap-2");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "lg:flex hidden flex-col items-end");
            builder.OpenComponent<MidetorText>(10);
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(12, (string)Localizer["MyOrder"])));
            builder.CloseComponent();
            // The discount block appears only for euro discounts. A null VoucherState compares
            // unequal and is skipped, which also keeps VoucherDiscount from receiving null.
            if (VoucherState?.DiscountType == DiscountType.DiscountEuros)
            {
                builder.OpenComponent<VoucherDiscount>(13);
                builder.AddComponentParameter(14, "VoucherState", VoucherState);
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.OpenComponent<MidetorBadge>(16);
            // The item count is recomputed from OrderService on every render, so each order-state
            // notification refreshes it.
            builder.AddComponentParameter(17, "Tooltip", GetCartItemsCount());
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(badgeBuilder =>
            {
                badgeBuilder.OpenComponent<MidetorAvatar>(19);
                badgeBuilder.AddComponentParameter(20, "Class", "bg-white");
                badgeBuilder.AddComponentParameter(21, "Variant", AvatarVariant.Secondary);
                badgeBuilder.AddComponentParameter(22, "Rounded", true);
                badgeBuilder.AddComponentParameter(23, "Size", Size.Normal);
                badgeBuilder.AddAttribute(24, "ChildContent", (RenderFragment)(avatarBuilder =>
                {
                    avatarBuilder.OpenComponent<MidetorIcon>(25);
                    avatarBuilder.AddComponentParameter(26, "Color", Color.Black);
                    avatarBuilder.AddComponentParameter(27, "Icon", CartIcon);
                    avatarBuilder.CloseComponent();
                }));
                badgeBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Fallback for users who fail the IsCheckout policy: the same label and discount block, a
        /// plainer avatar, and no badge or link.
        /// </summary>
        private void RenderCartContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "flex items-center justify-start gap-2");
            builder.OpenElement(31, "div");
            builder.AddAttribute(32, "class", "lg:flex hidden flex-col items-end");
            builder.OpenComponent<MidetorText>(33);
            builder.AddAttribute(34, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(35, (string)Localizer["MyOrder"])));
            builder.CloseComponent();
            if (VoucherState?.DiscountType == DiscountType.DiscountEuros)
            {
                builder.OpenComponent<VoucherDiscount>(36);
                builder.AddComponentParameter(37, "VoucherState", VoucherState);
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.OpenComponent<MidetorAvatar>(39);
            builder.AddComponentParameter(40, "Variant", AvatarVariant.Secondary);
            builder.AddComponentParameter(41, "Rounded", true);
            builder.AddAttribute(42, "ChildContent", (RenderFragment)(avatarBuilder =>
            {
                avatarBuilder.OpenComponent<MidetorIcon>(43);
                avatarBuilder.AddComponentParameter(44, "Icon", CartIcon);
                avatarBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}

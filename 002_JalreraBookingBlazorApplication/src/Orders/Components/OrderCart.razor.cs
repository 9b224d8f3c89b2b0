/*
 * Renders an order summary: a heading, an optional voucher badge, one row per ticket and per order
 * product, an optional discount or voucher block, and the order total. OnInitializedAsync resolves
 * the voucher state and reads the ShowDiscount feature flag. OnParametersSetAsync then recomputes
 * TotalPrice from the tickets and products each time parameters arrive. BuildRenderTree compares
 * that computed sum with Order.Price to decide which discount block to show. Blazor awaits
 * OnInitializedAsync before OnParametersSetAsync, so the flag is set before the first total is
 * computed. A render can still happen mid-initialization while TotalPrice is 0.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Application.Orders.State;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class OrderCart : LocalizedComponent
{
    /// <summary>
    /// Inline SVG markup for the icon in the "voucher applied" badge, passed as MidetorIcon's Icon
    /// parameter.
    /// </summary>
    private const string CheckIcon =
        "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M5 13L9 17L19 7\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    /// <summary>
    /// Inline SVG markup for the icon next to the euro-voucher line, passed the same way as
    /// CheckIcon.
    /// </summary>
    private const string PercentageIcon =
        "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M17 19C15.8954 19 15 18.1046 15 17C15 15.8954 15.8954 15 17 15C18.1046 15 19 15.8954 19 17C19 18.1046 18.1046 19 17 19Z\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M7 9C5.89543 9 5 8.10457 5 7C5 5.89543 5.89543 5 7 5C8.10457 5 9 5.89543 9 7C9 8.10457 8.10457 9 7 9Z\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M19 5L5 19\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    [Inject]
    private OrderLocalizer Localizer { get; set; }

    [Parameter]
    public IOrderFields Order { get; set; }

    [Parameter]
    public IEnumerable<IRaceTicketFields> RaceTickets { get; set; }

    [Parameter]
    public IEnumerable<IProductFields> Products { get; set; }

    [Parameter]
    public IEnumerable<IOrderProductFields> OrderProducts { get; set; }

    [Parameter]
    public bool AllowEdit { get; set; }

    [Parameter]
    public VoucherState VoucherState { get; set; }
    
    [Parameter]
    public bool ShowWarningIncompleteVoucher { get; set; }

    [Inject]
    private VoucherService VoucherService { get; init; }

    [Inject]
    private FeatureManager FeatureManager { get; init; }


    /// <summary>
    /// Pre-discount sum of ticket and product prices, rebuilt on every parameter set; rendering
    /// compares it against Order.Price.
    /// </summary>
    private decimal TotalPrice { get; set; }
    private string VoucherCode { get; set; }
    /// <summary>
    /// Feature flag read once in OnInitializedAsync, so a flag change only takes effect for a newly
    /// created component.
    /// </summary>
    private bool ShowDiscount { get; set; }
    

    protected override async Task OnInitializedAsync()
    {
        // If the voucher state was not set by the component that uses this component.
        // Load it from the service
        VoucherState ??= await VoucherService.GetVoucherState();
        // Seeds the badge text before the first parameter pass; OnParametersSetAsync overwrites it
        // on every later pass.
        VoucherCode = VoucherState.DisplayVoucher;

        ShowDiscount = await FeatureManager.IsEnabledAsync("ShowDiscount");
    }

    protected override async Task OnParametersSetAsync()
    {
        // Re-read on every pass so a new VoucherState from the parent updates the badge; the
        // null-conditional leaves the code null when no state is set.
        VoucherCode = VoucherState?.DisplayVoucher;

        decimal totalPrice = 0;
        foreach (IRaceTicketFields ticket in RaceTickets ?? Enumerable.Empty<IRaceTicketFields>())
        {
            // With discounts enabled, tickets that have an Amount are priced through the voucher
            // branch and skip the race-price lookup below.
            if (ShowDiscount && ticket.Amount.HasValue)
            {
                // Only tickets that carry an Amount reach this path, so Amount is read here without
                // a further check.
                var discount = await VoucherService.GetDiscount(ticket.Experience,
                    ticket.Amount!.Value, VoucherState);
                // The discount result is used only to pick a pricing source. A euro discount sums
                // the experience's base price times the amount, e.g. Price 40 × Amount 3 adds 120.
                // Any other outcome, including a null result, adds ticket.Price as it stands.
                if (discount?.DiscountType == DiscountType.DiscountEuros)
                {
                    totalPrice += ticket.Experience.Price * ticket.Amount!.Value;
                }
                else
                {
                    totalPrice += ticket.Price;
                }

                // Skips the fallback pricing so a ticket is never counted twice.
                continue;
            }

            // Prefers the race-specific price for this ticket's experience and falls back to the
            // experience's own price when the race, its list or the match is missing.
            var price = ticket.Race?.RaceExperiences?.FirstOrDefault(e => e?.ExperienceId == ticket.Experience?.Id)
                            ?.Price ?? ticket.Experience?.Price;
            // Nullable arithmetic: a missing price or Amount makes the product null, which adds 0.
            // For example, price 25 and Amount 2 add 50, while Amount null adds nothing.
            totalPrice += (price * ticket.Amount).GetValueOrDefault();
        }

        foreach (IOrderProductFields product in OrderProducts ?? Enumerable.Empty<IOrderProductFields>())
        {
            // Products are matched by comparing their string Id with ProductId.ToString(); an
            // unmatched product or a null Products list gives a null price.
            var price = Products?.FirstOrDefault(x => x.Id == product.ProductId.ToString())
                ?.Price;
            // An unmatched product counts as price 0, so it adds nothing whatever its Amount.
            var productPrice = price.GetValueOrDefault();
            totalPrice += productPrice * product.Amount;
        }


        TotalPrice = totalPrice;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Extra right padding for the summary rows when editing is allowed, so their amounts line
        // up with the editable item rows.
        string editPadding = AllowEdit ? "pr-16" : "";

        // Sequence numbers are fixed per source position so Blazor's diff can match frames between
        // renders. Rows emitted in loops reuse the same numbers on each iteration.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "self-stretch flex-col justify-start items-start gap-4 flex");
        builder.OpenComponent<MidetorText>(2);
        builder.AddComponentParameter(3, "TextVariant", TextVariant.SmallHeading);
        // ChildContent is a nested fragment whose own sequence numbers sit inside that fragment.
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(content => content.AddContent(5, Localizer["MyOrder"])));
        builder.CloseComponent();

        // The badge appears only for a non-euro voucher with a display code. Euro vouchers are
        // shown in the orange block further down instead.
        if (!string.IsNullOrEmpty(VoucherCode) && VoucherState?.DiscountType != DiscountType.DiscountEuros)
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "flex gap-2 items-center");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "pl-1 pr-1.5 py-0.5 bg-red-500 justify-start items-center gap-0.5 inline-flex w-fit");
            builder.OpenComponent<MidetorIcon>(10);
            builder.AddComponentParameter(11, "Icon", CheckIcon);
            builder.CloseComponent();
            builder.AddMarkupContent(12, "\n                ");
            builder.OpenComponent<MidetorText>(13);
            builder.AddComponentParameter(14, "TextVariant", TextVariant.BodySmallBoldLower);
            builder.AddComponentParameter(15, "DataTest", this.TestId("voucher-applied", null));
            builder.AddAttribute(16, "ChildContent", (RenderFragment)(content => content.AddContent(17, Localizer["VoucherApplied"])));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(18, "\n            ");
            builder.OpenComponent<MidetorText>(19);
            builder.AddComponentParameter(20, "TextVariant", TextVariant.Body);
            builder.AddAttribute(21, "ChildContent", (RenderFragment)(content => content.AddContent(22, Localizer["Voucher", VoucherCode])));
            builder.CloseComponent();
            builder.CloseElement();
        }

        foreach (IRaceTicketFields ticket in RaceTickets ?? Enumerable.Empty<IRaceTicketFields>())
        {
            // Tickets whose Amount is null or 0 get no row. This also makes the .Value read below
            // succeed, since null maps to 0 here.
            if (ticket.Amount.GetValueOrDefault() == 0)
            {
                continue;
            }

            builder.OpenComponent<OrderCartTicket>(23);
            builder.AddComponentParameter(24, "Amount", ticket.Amount.Value);
            builder.AddComponentParameter(25, "TicketTypeId", ticket.TicketTypeId);
            builder.AddComponentParameter(26, "EventId", ticket.EventId);
            builder.AddComponentParameter(27, "Experience", ticket.Experience);
            builder.AddComponentParameter(28, "Race", ticket.Race);
            // Every ticket row gets the order's location, or null when no Order is supplied.
            builder.AddComponentParameter(29, "Location", Order?.Location);
            builder.AddComponentParameter(30, "AllowEdit", AllowEdit);
            builder.AddComponentParameter(31, "Price", (decimal?)ticket.Price);
            builder.CloseComponent();
        }

        foreach (IOrderProductFields orderProduct in OrderProducts ?? Enumerable.Empty<IOrderProductFields>())
        {
            // The catalog product is found by whether any of its location products carries this
            // order line's variant. When none does, null is passed as Product.
            var product = Products?.FirstOrDefault(x =>
                x.LocationProducts.Any(c => c.ProductVariantId == orderProduct.ProductVariantId));

            builder.OpenComponent<OrderCartProduct>(32);
            builder.AddComponentParameter(33, "Product", product);
            builder.AddComponentParameter(34, "OrderProduct", orderProduct);
            builder.AddComponentParameter(35, "AllowEdit", AllowEdit);
            builder.CloseComponent();
        }

        // Without an Order, nothing below renders, neither the discount block nor the total.
        if (Order != null)
        {
            // A discount is shown only when the stored order price is below the computed sum. For
            // example, TotalPrice 100 and Order.Price 80 pass -20 to FormatPrice.
            if (Order.Price < TotalPrice)
            {
                // Non-euro discounts (including no voucher state) get a single "Discount" row;
                // euro vouchers get the subtotal and voucher block in the else branch.
                if (VoucherState?.DiscountType != DiscountType.DiscountEuros)
                {
                    builder.OpenElement(36, "div");
                    builder.AddAttribute(37, "class", "self-stretch justify-between items-center inline-flex " + editPadding);
                    builder.OpenComponent<MidetorText>(38);
                    builder.AddComponentParameter(39, "TextVariant", TextVariant.Body);
                    builder.AddAttribute(40, "ChildContent", (RenderFragment)(content => content.AddContent(41, Localizer["Discount"])));
                    builder.CloseComponent();
                    builder.AddMarkupContent(42, "\n                    ");
                    builder.OpenElement(43, "div");
                    builder.AddAttribute(44, "class", "justify-start items-center gap-4 flex");
                    builder.OpenComponent<MidetorText>(45);
                    builder.AddComponentParameter(46, "TextVariant", TextVariant.BodyBold);
                    builder.AddAttribute(47, "ChildContent", (RenderFragment)(content => content.AddContent(48, (Order.Price - TotalPrice).FormatPrice(false))));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                }
                else
                {
                    // Counts tickets with Amount of at least 1 plus every entry in Products. If
                    // either collection is null the lifted sum is null, and the comparison below
                    // is false. For example, 1 ticket and 2 products give 3, so the subtotal
                    // shows.
                    int? itemCount = RaceTickets?.Count(x => x.Amount >= 1) + Products?.Count();
                    if (itemCount >= 2)
                    {
                        builder.OpenElement(49, "div");
                        builder.AddAttribute(50, "class", "self-stretch justify-between items-center inline-flex pl-8 " + editPadding);
                        builder.OpenComponent<MidetorText>(51);
                        builder.AddComponentParameter(52, "TextVariant", TextVariant.BodyBold);
                        builder.AddAttribute(53, "ChildContent", (RenderFragment)(content => content.AddContent(54, Localizer["SubTotal"])));
                        builder.CloseComponent();
                        builder.AddMarkupContent(55, "\n                        ");
                        builder.OpenElement(56, "div");
                        builder.AddAttribute(57, "class", "justify-start items-center gap-4 flex");
                        builder.OpenComponent<MidetorText>(58);
                        builder.AddComponentParameter(59, "TextVariant", TextVariant.BodyBold);
                        // The subtotal is the computed pre-discount sum, not Order.Price.
                        builder.AddAttribute(60, "ChildContent", (RenderFragment)(content => content.AddContent(61, TotalPrice.FormatPrice(false))));
                        builder.CloseComponent();
                        builder.CloseElement();
                        builder.CloseElement();
                    }

                    builder.OpenElement(62, "div");
                    builder.AddAttribute(63, "class", "self-stretch justify-between inline-flex pl-8 " + editPadding);
                    builder.OpenElement(64, "div");
                    builder.AddAttribute(65, "class", "flex flex-col gap-1");
                    builder.OpenElement(66, "div");
                    builder.AddAttribute(67, "class", "flex items-center gap-2");
                    builder.OpenElement(68, "div");
                    builder.AddAttribute(69, "class", "p-1 bg-orange-500 rounded-[50px] justify-start items-start gap-2.5 flex percentage-icon");
                    builder.OpenComponent<MidetorIcon>(70);
                    builder.AddComponentParameter(71, "Icon", PercentageIcon);
                    builder.AddComponentParameter(72, "Color", Color.White);
                    builder.AddComponentParameter(73, "Size", Size.Small);
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.AddMarkupContent(74, "\n                            ");
                    builder.OpenComponent<MidetorText>(75);
                    builder.AddComponentParameter(76, "TextVariant", TextVariant.Body);
                    builder.AddComponentParameter(77, "Color", Color.Orange);
                    // The voucher's Issuer is passed as the format argument of the localized
                    // "DiscountVoucher" text.
                    builder.AddAttribute(78, "ChildContent", (RenderFragment)(content => content.AddContent(79, Localizer["DiscountVoucher", VoucherState.Issuer])));
                    builder.CloseComponent();
                    builder.CloseElement();

                    // Warns only when asked and when the voucher value exceeds the computed sum.
                    // For example, a value of 50 against a TotalPrice of 30 reports 50, 30 and a
                    // remainder of 20.
                    if (ShowWarningIncompleteVoucher && VoucherState.DiscountValue.GetValueOrDefault() > TotalPrice)
                    {
                        // Captured in a local so the fragment below formats the same voucher value
                        // that passed the check.
                        decimal discountValue = VoucherState.DiscountValue.GetValueOrDefault();

                        builder.OpenComponent<MidetorText>(80);
                        builder.AddComponentParameter(81, "TextVariant", TextVariant.BodySmall);
                        builder.AddComponentParameter(82, "Color", Color.Red);
                        builder.AddComponentParameter(83, "Class", "whitespace-pre-line");
                        builder.AddAttribute(84, "ChildContent", (RenderFragment)(content => content.AddContent(85, Localizer["IncompleteUsageForVoucher",
                            discountValue.FormatDiscount(DiscountType.DiscountEuros),
                            TotalPrice.FormatDiscount(DiscountType.DiscountEuros),
                            (discountValue - TotalPrice).FormatDiscount(DiscountType.DiscountEuros)])));
                        builder.CloseComponent();
                    }

                    // Closes the column holding the voucher label and optional warning, before the
                    // struck-through amount is added beside it.
                    builder.CloseElement();
                    builder.AddMarkupContent(86, "\n                    ");
                    builder.OpenElement(87, "div");
                    builder.AddAttribute(88, "class", "justify-start flex pt-3");
                    builder.OpenComponent<MidetorText>(89);
                    builder.AddComponentParameter(90, "TextVariant", TextVariant.BodyBold);
                    builder.AddComponentParameter(91, "Color", Color.Orange);
                    builder.AddComponentParameter(92, "Class", "line-through");
                    // Euro vouchers show the saved amount, Order.Price minus TotalPrice, struck
                    // through in orange rather than as a plain discount row.
                    builder.AddAttribute(93, "ChildContent", (RenderFragment)(content => content.AddContent(94, (Order.Price - TotalPrice).FormatPrice(false))));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }

            // The divider and total row render for every Order, whether or not a discount block
            // appeared above.
            builder.AddMarkupContent(95, "<div class=\"border-custom-dashed w-full h-[1px]\"></div>");
            builder.OpenElement(96, "div");
            builder.AddAttribute(97, "class", "self-stretch justify-between items-center inline-flex " + editPadding);
            builder.OpenComponent<MidetorText>(98);
            builder.AddComponentParameter(99, "TextVariant", TextVariant.BodyBold);
            builder.AddAttribute(100, "ChildContent", (RenderFragment)(content => content.AddContent(101, Localizer["Total"])));
            builder.CloseComponent();
            builder.AddMarkupContent(102, "\n            ");
            builder.OpenElement(103, "div");
            builder.AddAttribute(104, "class", "justify-start items-center gap-4 flex");
            builder.OpenComponent<MidetorText>(105);
            builder.AddComponentParameter(106, "TextVariant", TextVariant.BodyBold);
            builder.AddComponentParameter(107, "DataTest", this.TestId("total-price", null));
            // The displayed total is the stored Order.Price, not the computed TotalPrice.
            builder.AddAttribute(108, "ChildContent", (RenderFragment)(content => content.AddContent(109, Order.Price.FormatPrice(false))));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        // Closes the outer container opened with sequence 0, which wraps every row above.
        builder.CloseElement();
    }
}

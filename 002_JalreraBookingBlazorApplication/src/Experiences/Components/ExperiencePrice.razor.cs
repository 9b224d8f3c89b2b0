/*
 * Shows an experience's price and, whenever parameters change, fetches a voucher discount for that
 * experience and amount, keeping it for rendering. Whether discounts show is read once from the
 * "ShowDiscount" feature at initialization. For percentage, per-item euro or free discounts, a
 * supplied actual price is compared with the computed discounted price, and a mismatch is only
 * logged, not corrected.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Models;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public partial class ExperiencePrice : LocalizedComponent
{
    [Parameter] public IExperienceFields? Experience { get; set; }
    /// <summary>
    /// Defaults to one item and is passed to the voucher service together with the experience.
    /// </summary>
    [Parameter] public int Amount { get; set; } = 1;
    [Parameter] public decimal? ActualPrice { get; set; }
    [Parameter] public bool ShowPriceText { get; set; }
    [Parameter] public bool ShowEuroSign { get; set; }
    [Parameter] public TextVariant TextVariant { get; set; } = TextVariant.BodyBold;
    [Parameter] public Color Color { get; set; }

    [Inject] private VoucherService VoucherService { get; set; } = null!;

    [Inject] private FeatureManager FeatureManager { get; set; } = null!;

    [Inject] private ILogger<ExperiencePrice> Logger { get; set; } = null!;

    private VoucherDiscount? VoucherDiscount { get; set; }
    private bool ShowDiscount { get; set; }

    protected override async Task OnInitializedAsync()
    {
        ShowDiscount = await FeatureManager.IsEnabledAsync("ShowDiscount");
    }

    protected override async Task OnParametersSetAsync()
    {
        // With no experience, the discount from an earlier parameter set is kept, not cleared.
        if (Experience != null)
        {
            VoucherDiscount = await VoucherService.GetDiscount(Experience, Amount);

            // Other discount types, or a null discount, skip the price check entirely.
            if (VoucherDiscount?.DiscountType is DiscountType.DiscountPercentage or DiscountType.DiscountEurosPerItem
                or DiscountType.Free)
            {
                if (ActualPrice.HasValue)
                {
                    // Five-cent tolerance: computed 19.95 against actual 20.00 differs by exactly
                    // 0.05 and is not logged, while 19.94 would be.
                    if (Math.Abs(VoucherDiscount.DiscountedPrice - ActualPrice.Value) > 0.05m)
                    {
                        Logger.LogWarning(
                            "Calculated discount and actual discount are different, Calculated Price: {CalculatedPrice}, Actual price: {ActualPrice}, Voucher: {Voucher}, Experience: {Experience}",
                            VoucherDiscount.DiscountedPrice, ActualPrice, VoucherDiscount.Voucher, Experience.Id);
                    }
                }
            }
        }
    }

    [Inject] private ExperienceLocalizer Localizer { get; set; } = default!;
}

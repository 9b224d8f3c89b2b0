/*
 * Feature flag names as constants; nameof makes each value equal its identifier, so ShowDiscount
 * holds the string "ShowDiscount".
 */
namespace Jalrera.Booking.Blazor.Application.Common.Constants;
public static class FeatureFlags
{
    public const string UpsellProducts = nameof(UpsellProducts);
    public const string ShowDiscount = nameof(ShowDiscount);
    public const string DiscountSecondRace = nameof(DiscountSecondRace);
    public const string ShowAdditionalRaces = nameof(ShowAdditionalRaces);
}

/*
 * Turns decimals into display strings: a whole price gets the culture's decimal separator and a
 * dash, other prices get two decimals, and a discount gets a euro, "100%" or percent form chosen
 * by its type.
 */
using System.Globalization;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Common.Extensions;

public static class DecimalExtensions
{
    public static string FormatPrice(this decimal price, bool showEuroSign = false)
    {
        // 12m gives "12,-" under a culture with a comma separator, and 12.5m gives "12.50" or
        // "12,50" depending on the current culture.
        var priceResult = price % 1 == 0
            ? $"{price:F0}{CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator}-"
            : price.ToString("F2");

        return showEuroSign ? "€ " + priceResult : priceResult;
    }

    public static string FormatDiscount(this decimal discount, DiscountType discountType)
    {
        if (discountType is DiscountType.DiscountEuros or DiscountType.DiscountEurosPerItem)
        {
            var format = discount % 1 == 0 ? "F0" : "F2";
            return "€" + discount.ToString(format, CultureInfo.CurrentCulture);
        }

        if (discountType is DiscountType.Free)
        {
            return "100%";
        }

        // Percentage discounts and any other type end up here; F0 rounds, so 12.6 shows as "13%".
        return discount.ToString("F0", CultureInfo.CurrentCulture) + "%";
    }
}

/*
 * Discount kinds: percentage, euros, euros per item, or free; DiscountPercentage is 0, the enum
 * default.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public enum DiscountType
    {
        DiscountPercentage = 0,
        DiscountEuros = 1,
        DiscountEurosPerItem = 2,
        Free = 3
    }
}

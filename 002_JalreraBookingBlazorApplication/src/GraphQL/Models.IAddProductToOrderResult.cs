/*
 * Result of the add-product-to-order mutation; Orders may be null and needs a check before use.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddProductToOrderResult
    {
        public IAddProductToOrder_Orders? Orders { get; }
    }
}

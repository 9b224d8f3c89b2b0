/*
 * Result of the current-order query, whose CurrentOrder member is declared non-nullable under
 * nullable annotations.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrderResult
    {
        public IGetCurrentOrder_CurrentOrder CurrentOrder { get; }
    }
}

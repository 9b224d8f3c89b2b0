/*
 * Result of the payment-result query, exposing a non-nullable PaymentResult value of the
 * PaymentResult type in this namespace.
 */
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetPaymentResultResult
    {
        public global::Jalrera.Booking.Blazor.Application.GraphQL.PaymentResult PaymentResult { get; }
    }
}

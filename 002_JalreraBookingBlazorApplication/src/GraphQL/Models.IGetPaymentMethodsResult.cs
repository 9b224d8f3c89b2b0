/*
 * Result of the payment-methods query, holding a non-nullable read-only list of
 * IGetPaymentMethods_PaymentMethods entries.
 */
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetPaymentMethodsResult
    {
        public IReadOnlyList<IGetPaymentMethods_PaymentMethods> PaymentMethods { get; }
    }
}

/*
 * Wraps a single PaymentResult as an immutable result and compares it by that value. Equality and
 * hash both defer to PaymentResult's own Equals and GetHashCode, so their meaning depends on that
 * type.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetPaymentResultResult : global::System.IEquatable<GetPaymentResultResult>, IGetPaymentResultResult
    {
        public GetPaymentResultResult(PaymentResult paymentResult)
        {
            PaymentResult = paymentResult;
        }

        public PaymentResult PaymentResult { get; }

        /// <summary>
        /// The runtime type must match too, so a derived instance never equals a base one, even
        /// when both hold the same PaymentResult.
        /// </summary>
        public virtual bool Equals(GetPaymentResultResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && PaymentResult.Equals(other.PaymentResult));

        public override bool Equals(object? obj) => Equals(obj as GetPaymentResultResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * PaymentResult.GetHashCode();
                return hashCode;
            }
        }
    }
}

/*
 * Wraps one orders value as an immutable result whose equality and hash come from that value's own
 * Equals and GetHashCode.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class StartPaymentResult : global::System.IEquatable<StartPaymentResult>, IStartPaymentResult
    {
        public StartPaymentResult(IStartPayment_Orders orders)
        {
            Orders = orders;
        }

        public IStartPayment_Orders Orders { get; }

        /// <summary>
        /// Reached through Equals(object), any argument that is neither this type nor derived from
        /// it becomes null through the as cast and so compares unequal.
        /// </summary>
        public virtual bool Equals(StartPaymentResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Orders.Equals(other.Orders));

        public override bool Equals(object? obj) => Equals(obj as StartPaymentResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Orders.GetHashCode();
                return hashCode;
            }
        }
    }
}

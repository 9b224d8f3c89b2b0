/*
 * Holds one start-payment result and gives it value equality: two instances are equal only when
 * their runtime types match and their StartPayment values are equal. The hash comes from
 * StartPayment alone, so it agrees with Equals.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class StartPayment_Orders_OrdersMutation : global::System.IEquatable<StartPayment_Orders_OrdersMutation>, IStartPayment_Orders
    {
        public StartPayment_Orders_OrdersMutation(IStartPayment_Orders_StartPayment startPayment)
        {
            StartPayment = startPayment;
        }

        public IStartPayment_Orders_StartPayment StartPayment { get; }

        /// <summary>
        /// The GetType check stops a base instance from equaling a derived one.
        /// </summary>
        public virtual bool Equals(StartPayment_Orders_OrdersMutation? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && StartPayment.Equals(other.StartPayment));

        public override bool Equals(object? obj) => Equals(obj as StartPayment_Orders_OrdersMutation);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // Example: if StartPayment hashes to 1, the result is 5 ^ 397 = 392.
                hashCode ^= 397 * StartPayment.GetHashCode();
                return hashCode;
            }
        }
    }
}

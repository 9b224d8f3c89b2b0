#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class AbortOrder_Orders_OrdersMutation : global::System.IEquatable<AbortOrder_Orders_OrdersMutation>, IAbortOrder_Orders
    {
        public AbortOrder_Orders_OrdersMutation(bool abortOrder)
        {
            AbortOrder = abortOrder;
        }

        public bool AbortOrder { get; }

        public virtual bool Equals(AbortOrder_Orders_OrdersMutation? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && AbortOrder.Equals(other.AbortOrder));

        public override bool Equals(object? obj) => Equals(obj as AbortOrder_Orders_OrdersMutation);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * AbortOrder.GetHashCode();
                return hashCode;
            }
        }
    }
}

/*
 * Holds one nested order-item update object as an immutable value that is compared by content.
 * Equality needs the same runtime type and equal nested values. The hash is built from that same
 * nested value, so equal instances hash alike.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class UpdateOrderItem_Orders_OrdersMutation : global::System.IEquatable<UpdateOrderItem_Orders_OrdersMutation>, IUpdateOrderItem_Orders
    {
        public UpdateOrderItem_Orders_OrdersMutation(IUpdateOrderItem_Orders_UpdateOrderItem updateOrderItem)
        {
            UpdateOrderItem = updateOrderItem;
        }

        public IUpdateOrderItem_Orders_UpdateOrderItem UpdateOrderItem { get; }

        public virtual bool Equals(UpdateOrderItem_Orders_OrdersMutation? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && global::System.Object.Equals(UpdateOrderItem, other.UpdateOrderItem));

        public override bool Equals(object? obj) => Equals(obj as UpdateOrderItem_Orders_OrdersMutation);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // A null nested value hashes as 0, giving 5 ^ 0 = 5. Object.Equals in Equals
                // likewise treats two nulls as equal, so the two stay consistent.
                hashCode ^= 397 * (UpdateOrderItem?.GetHashCode() ?? 0);
                return hashCode;
            }
        }
    }
}

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class AddProductToOrder_Orders_OrdersMutation : global::System.IEquatable<AddProductToOrder_Orders_OrdersMutation>, IAddProductToOrder_Orders
    {
        public AddProductToOrder_Orders_OrdersMutation(IAddProductToOrder_Orders_AddProductToOrder addProductToOrder)
        {
            AddProductToOrder = addProductToOrder;
        }

        public IAddProductToOrder_Orders_AddProductToOrder AddProductToOrder { get; }

        public virtual bool Equals(AddProductToOrder_Orders_OrdersMutation? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && global::System.Object.Equals(AddProductToOrder, other.AddProductToOrder));

        public override bool Equals(object? obj) => Equals(obj as AddProductToOrder_Orders_OrdersMutation);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * (AddProductToOrder?.GetHashCode() ?? 0);
                return hashCode;
            }
        }
    }
}

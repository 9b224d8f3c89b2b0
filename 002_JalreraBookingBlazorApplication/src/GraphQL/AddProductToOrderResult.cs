#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class AddProductToOrderResult : global::System.IEquatable<AddProductToOrderResult>, IAddProductToOrderResult
    {
        public AddProductToOrderResult(IAddProductToOrder_Orders? orders)
        {
            Orders = orders;
        }

        public IAddProductToOrder_Orders? Orders { get; }

        public virtual bool Equals(AddProductToOrderResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && global::System.Object.Equals(Orders, other.Orders));

        public override bool Equals(object? obj) => Equals(obj as AddProductToOrderResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * (Orders?.GetHashCode() ?? 0);
                return hashCode;
            }
        }
    }
}

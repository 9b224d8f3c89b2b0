/*
 * Holds a product's id, decimal price and key as an immutable value. Equality covers all three
 * fields and the runtime type.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_Product : global::System.IEquatable<SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_Product>, ISetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product
    {
        public SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_Product(string id, decimal price, string key)
        {
            Id = id;
            Price = price;
            Key = key;
        }

        public string Id { get; }
        public decimal Price { get; }
        public string Key { get; }

        /// <summary>
        /// Every field must match: ids and keys ordinally, prices numerically, so 5.0m equals
        /// 5.00m.
        /// </summary>
        public virtual bool Equals(SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_Product? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Id.Equals(other.Id) && Price.Equals(other.Price) && Key.Equals(other.Key));

        public override bool Equals(object? obj) => Equals(obj as SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_Product);

        public override int GetHashCode()
        {
            unchecked
            {
                // Each field's hash is multiplied by 397 and XORed into a seed of 5. Decimal
                // hashes follow numeric equality, so equal instances hash alike even when their
                // price scales differ.
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Price.GetHashCode();
                hashCode ^= 397 * Key.GetHashCode();
                return hashCode;
            }
        }
    }
}

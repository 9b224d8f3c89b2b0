/*
 * Holds one order line as an immutable value: integer ids, an amount, optional variant and event
 * ids, and the product. Equals compares every member, and GetHashCode XORs each non-null member
 * times 397 into a seed of 5. Two lines with equal data are therefore interchangeable as keys.
 */
using System;
using StrawberryShake;
using System.Runtime.CompilerServices;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_OrderProduct : global::System.IEquatable<AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_OrderProduct>, IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_OrderProduct
    {
        /// <summary>
        /// Values are stored as given with no range checks, so any integer, including zero or a
        /// negative number, is accepted as an amount.
        /// </summary>
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_OrderProduct(
            global::System.Int32 id,
            global::System.Int32 productId,
            global::System.Int32 orderId,
            global::System.Int32 amount,
            global::System.String? productVariantId,
            global::System.String? eventId,
            IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product product)
        {
            Id = id;
            ProductId = productId;
            OrderId = orderId;
            Amount = amount;
            ProductVariantId = productVariantId;
            EventId = eventId;
            Product = product;
        }

        /// <summary>
        /// The ID of an object
        /// </summary>
        public global::System.Int32 Id { get; }

        public global::System.Int32 ProductId { get; }

        public global::System.Int32 OrderId { get; }

        public global::System.Int32 Amount { get; }

        public global::System.String? ProductVariantId { get; }

        public global::System.String? EventId { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product Product { get; }

        public virtual global::System.Boolean Equals(AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_OrderProduct? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // The four integers compare by value. The optional strings and the product use the
            // both-null-or-equal pattern, so null matches only null.
            return Id.Equals(other.Id) &&
               ProductId.Equals(other.ProductId) &&
               OrderId.Equals(other.OrderId) &&
               Amount.Equals(other.Amount) &&
               ((ProductVariantId == null && other.ProductVariantId == null) ||
               (ProductVariantId != null && ProductVariantId.Equals(other.ProductVariantId))) &&
               ((EventId == null && other.EventId == null) ||
               (EventId != null && EventId.Equals(other.EventId))) &&
               ((Product == null && other.Product == null) ||
               (Product != null && Product.Equals(other.Product)));
        }

        /// <summary>
        /// Object overload. After its null, reference and exact type checks, it delegates to the
        /// typed Equals.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_OrderProduct)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Worked example with Id 1, ProductId 2, OrderId 3, Amount 4 and no other members:
                // 5 ^ 397 ^ 794 ^ 1191 ^ 1588.
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductId.GetHashCode();
                hashCode ^= 397 * OrderId.GetHashCode();
                hashCode ^= 397 * Amount.GetHashCode();
                if (ProductVariantId != null)
                {
                    hashCode ^= 397 * ProductVariantId.GetHashCode();
                }

                if (EventId != null)
                {
                    hashCode ^= 397 * EventId.GetHashCode();
                }

                // The product is guarded here even though Equals also allows it to be null, so a
                // null product adds nothing to the hash.
                if (Product != null)
                {
                    hashCode ^= 397 * Product.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

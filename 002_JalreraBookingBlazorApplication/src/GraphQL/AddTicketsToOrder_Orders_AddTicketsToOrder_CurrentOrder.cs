/*
 * Pairs an order with an optional token as an immutable value. Equality and hashing cover both
 * members, so two instances match only when the orders are equal and the tokens are either both
 * null or equal strings.
 */
using System;
using StrawberryShake;
using System.Runtime.CompilerServices;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial class AddTicketsToOrder_Orders_AddTicketsToOrder_CurrentOrder : global::System.IEquatable<AddTicketsToOrder_Orders_AddTicketsToOrder_CurrentOrder>, IAddTicketsToOrder_Orders_AddTicketsToOrder_CurrentOrder
    {
        /// <summary>
        /// The order is required because it is dereferenced unguarded later. The token may be null.
        /// </summary>
        public AddTicketsToOrder_Orders_AddTicketsToOrder_CurrentOrder(
            IAddTicketsToOrder_Orders_AddTicketsToOrder_Order order,
            global::System.String? token)
        {
            Order = order;
            Token = token;
        }

        public IAddTicketsToOrder_Orders_AddTicketsToOrder_Order Order { get; }

        public global::System.String? Token { get; }

        public virtual global::System.Boolean Equals(AddTicketsToOrder_Orders_AddTicketsToOrder_CurrentOrder? other)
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

            // Order is compared directly. The token uses the both-null-or-equal pattern, so a null
            // token never equals a set one.
            return Order.Equals(other.Order) &&
               ((Token == null && other.Token == null) ||
               (Token != null && Token.Equals(other.Token)));
        }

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

            return Equals((AddTicketsToOrder_Orders_AddTicketsToOrder_CurrentOrder)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Hash seed 5, with each present member XORed in after being multiplied by 397.
                var hashCode = 5;
                hashCode ^= 397 * Order.GetHashCode();
                // A null token contributes nothing, which keeps the hash consistent with Equals,
                // where two null tokens are equal.
                if (Token != null)
                {
                    hashCode ^= 397 * Token.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

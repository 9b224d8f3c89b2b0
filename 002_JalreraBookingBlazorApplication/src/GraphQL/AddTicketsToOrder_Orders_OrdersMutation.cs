/*
 * Wraps the add-tickets-to-order payload as the single member of a mutation object. Equality and
 * hashing defer entirely to that payload, so two instances are equal exactly when their payloads
 * are equal.
 */
using System;
using StrawberryShake;
using System.Runtime.CompilerServices;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial class AddTicketsToOrder_Orders_OrdersMutation : global::System.IEquatable<AddTicketsToOrder_Orders_OrdersMutation>, IAddTicketsToOrder_Orders_OrdersMutation
    {
        /// <summary>
        /// The payload is dereferenced without a guard in Equals and GetHashCode, so it must not be
        /// null.
        /// </summary>
        public AddTicketsToOrder_Orders_OrdersMutation(
            IAddTicketsToOrder_Orders_AddTicketsToOrder addTicketsToOrder)
        {
            AddTicketsToOrder = addTicketsToOrder;
        }

        public IAddTicketsToOrder_Orders_AddTicketsToOrder AddTicketsToOrder { get; }

        public virtual global::System.Boolean Equals(AddTicketsToOrder_Orders_OrdersMutation? other)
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

            // The result is whatever the payload's own Equals returns.
            return AddTicketsToOrder.Equals(other.AddTicketsToOrder);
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

            // The cast is safe because the exact runtime type was checked above.
            return Equals((AddTicketsToOrder_Orders_OrdersMutation)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Worked example: a payload hash of 2 gives 5 ^ 794 = 799. Larger values wrap
                // under unchecked.
                return 5 ^
                   397 * AddTicketsToOrder.GetHashCode();
            }
        }
    }
}

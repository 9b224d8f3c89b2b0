/*
 * Carries the single orders object returned by the add-tickets-to-order operation as the top-level
 * result. Equality and hashing defer entirely to that object, so two results are equal exactly
 * when their Orders values are equal.
 */
using System;
using System.Collections.Immutable;
using StrawberryShake;
using System.Runtime.CompilerServices;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial class AddTicketsToOrderResult : global::System.IEquatable<AddTicketsToOrderResult>, IAddTicketsToOrderResult
    {
        /// <summary>
        /// Orders is stored as given. It is dereferenced without a null check in Equals and
        /// GetHashCode, so it must be set.
        /// </summary>
        public AddTicketsToOrderResult(IAddTicketsToOrder_Orders orders)
        {
            Orders = orders;
        }

        public IAddTicketsToOrder_Orders Orders { get; }

        public virtual global::System.Boolean Equals(AddTicketsToOrderResult? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires an exact type match, so a derived result type never compares equal to this
            // one.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return Orders.Equals(other.Orders);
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

            // The cast is safe because the preceding type check guarantees the exact runtime type.
            return Equals((AddTicketsToOrderResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Worked example: if Orders hashes to 1, the result is 5 ^ 397 = 392. Larger
                // hashes wrap silently inside unchecked.
                return 5 ^
                   397 * Orders.GetHashCode();
            }
        }
    }
}

/*
 * Holds one race ticket as an immutable value: driver and name fields, an optional amount, a
 * price, optional ticket type and event ids, and optional race and experience objects. Equals
 * compares all nine members. GetHashCode folds each present member into a seed of 5 by XOR with a
 * 397 multiplier, so equal tickets hash alike.
 */
using System;
using StrawberryShake;
using System.Runtime.CompilerServices;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket : global::System.IEquatable<AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket>, IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket
    {
        /// <summary>
        /// FirstName, LastName and DriverName are dereferenced unguarded later, so they must not be
        /// null. The remaining reference arguments may be null.
        /// </summary>
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket(
            global::System.String firstName,
            global::System.String lastName,
            global::System.String driverName,
            global::System.Int32? amount,
            global::System.Decimal price,
            global::System.String? ticketTypeId,
            global::System.String? eventId,
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? race,
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? experience)
        {
            FirstName = firstName;
            LastName = lastName;
            DriverName = driverName;
            Amount = amount;
            Price = price;
            TicketTypeId = ticketTypeId;
            EventId = eventId;
            Race = race;
            Experience = experience;
        }

        public global::System.String FirstName { get; }

        public global::System.String LastName { get; }

        public global::System.String DriverName { get; }

        /// <summary>
        /// The amount is a nullable integer, so no amount and zero are different values in Equals.
        /// </summary>
        public global::System.Int32? Amount { get; }

        /// <summary>
        /// The price compares as a decimal, so scale does not matter: 25.0m equals 25.00m.
        /// </summary>
        public global::System.Decimal Price { get; }

        public global::System.String? TicketTypeId { get; }

        public global::System.String? EventId { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? Race { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? Experience { get; }

        /// <summary>
        /// Typed equality, also reached from the object overload after its checks.
        /// </summary>
        public virtual global::System.Boolean Equals(AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime type match keeps equality symmetric with any derived type.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Amount uses Nullable.Equals, where two nulls are equal. The nullable references use
            // the both-null-or-equal pattern, so a ticket with a race never equals one without.
            return FirstName.Equals(other.FirstName) &&
               LastName.Equals(other.LastName) &&
               DriverName.Equals(other.DriverName) &&
               Amount.Equals(other.Amount) &&
               Price.Equals(other.Price) &&
               ((TicketTypeId == null && other.TicketTypeId == null) ||
               (TicketTypeId != null && TicketTypeId.Equals(other.TicketTypeId))) &&
               ((EventId == null && other.EventId == null) ||
               (EventId != null && EventId.Equals(other.EventId))) &&
               ((Race == null && other.Race == null) ||
               (Race != null && Race.Equals(other.Race))) &&
               ((Experience == null && other.Experience == null) ||
               (Experience != null && Experience.Equals(other.Experience)));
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

            // The cast is safe because the type check above matched the exact runtime type.
            return Equals((AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Seed 5. Each field is multiplied by 397 and XORed in, wrapping on overflow under
                // unchecked.
                var hashCode = 5;
                hashCode ^= 397 * FirstName.GetHashCode();
                hashCode ^= 397 * LastName.GetHashCode();
                hashCode ^= 397 * DriverName.GetHashCode();
                // An amount of 2 XORs in 794. A null amount is skipped, and an amount of 0 also
                // changes nothing because 397 times 0 is 0.
                if (Amount != null)
                {
                    hashCode ^= 397 * Amount.GetHashCode();
                }

                // Price is always hashed because it is a non-nullable decimal.
                hashCode ^= 397 * Price.GetHashCode();
                if (TicketTypeId != null)
                {
                    hashCode ^= 397 * TicketTypeId.GetHashCode();
                }

                if (EventId != null)
                {
                    hashCode ^= 397 * EventId.GetHashCode();
                }

                // The nested race and experience contribute their own hash codes only when
                // present.
                if (Race != null)
                {
                    hashCode ^= 397 * Race.GetHashCode();
                }

                if (Experience != null)
                {
                    hashCode ^= 397 * Experience.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

/*
 * Holds one race as an immutable value: id, three capacity counts, start and end times, a
 * difficulty, a circuit and a list of race experiences. Equals compares every member, with the
 * experience list checked through ComparisonHelper.SequenceEqual. GetHashCode XORs each member,
 * and each list element, times 397 into a seed of 5. Equal races therefore hash alike.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using StrawberryShake;
using System.Runtime.CompilerServices;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race : global::System.IEquatable<AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race>, IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race
    {
        /// <summary>
        /// Values are stored as given, with no check that the start precedes the end or that the
        /// capacities relate to one another. The id must not be null because it is dereferenced
        /// unguarded.
        /// </summary>
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race(
            global::System.String id,
            global::System.Int32 freeCapacity,
            global::System.Int32 maximumCapacity,
            global::System.DateTimeOffset start,
            global::System.DateTimeOffset end,
            Difficulty difficulty,
            global::System.Int32 lowCapacity,
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit circuit,
            IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> raceExperiences)
        {
            Id = id;
            FreeCapacity = freeCapacity;
            MaximumCapacity = maximumCapacity;
            Start = start;
            End = end;
            Difficulty = difficulty;
            LowCapacity = lowCapacity;
            Circuit = circuit;
            RaceExperiences = raceExperiences;
        }

        /// <summary>
        /// The ID of an object
        /// </summary>
        public global::System.String Id { get; }

        public global::System.Int32 FreeCapacity { get; }

        public global::System.Int32 MaximumCapacity { get; }

        /// <summary>
        /// Start and End compare as instants, so the same moment written with different offsets is
        /// equal.
        /// </summary>
        public global::System.DateTimeOffset Start { get; }

        public global::System.DateTimeOffset End { get; }

        public Difficulty Difficulty { get; }

        public global::System.Int32 LowCapacity { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit Circuit { get; }

        public IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> RaceExperiences { get; }

        /// <summary>
        /// Typed equality. The &amp;&amp; chain stops at the first differing member.
        /// </summary>
        public virtual global::System.Boolean Equals(AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match keeps equality symmetric with any derived type.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The value-type members compare directly. The circuit uses the both-null-or-equal
            // pattern, and the experience list is compared through ComparisonHelper.SequenceEqual.
            return Id.Equals(other.Id) &&
               FreeCapacity.Equals(other.FreeCapacity) &&
               MaximumCapacity.Equals(other.MaximumCapacity) &&
               Start.Equals(other.Start) &&
               End.Equals(other.End) &&
               Difficulty.Equals(other.Difficulty) &&
               LowCapacity.Equals(other.LowCapacity) &&
               ((Circuit == null && other.Circuit == null) ||
               (Circuit != null && Circuit.Equals(other.Circuit))) &&
               global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(RaceExperiences, other.RaceExperiences);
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

            // The cast is safe once the exact runtime type has been matched.
            return Equals((AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Worked example: with FreeCapacity 10 and MaximumCapacity 12, those two steps XOR
                // in 3970 and 4764, each an Int32 hash times 397.
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * FreeCapacity.GetHashCode();
                hashCode ^= 397 * MaximumCapacity.GetHashCode();
                hashCode ^= 397 * Start.GetHashCode();
                hashCode ^= 397 * End.GetHashCode();
                // The difficulty enum contributes its own hash, so races that differ only in
                // difficulty usually hash differently.
                hashCode ^= 397 * Difficulty.GetHashCode();
                hashCode ^= 397 * LowCapacity.GetHashCode();
                if (Circuit != null)
                {
                    hashCode ^= 397 * Circuit.GetHashCode();
                }

                // Each experience is folded in separately, and null elements are skipped. Because
                // XOR is commutative, the result ignores element order.
                if (RaceExperiences != null)
                {
                    foreach (var item in RaceExperiences)
                    {
                        if (item != null)
                        {
                            hashCode ^= 397 * item.GetHashCode();
                        }
                    }
                }

                return hashCode;
            }
        }
    }
}

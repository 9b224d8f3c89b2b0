/*
 * An immutable race record returned by the GetRace query, holding capacity counts, start and end
 * times, a difficulty, an optional circuit and a list of race experiences. The circuit and
 * experience item types reuse interfaces declared under AddProductToOrder names. Equality compares
 * every field, including the experience list as a sequence, and the hash folds in the same fields.
 */
#nullable enable
#pragma warning disable 1591

using System;
using System.Linq;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetRace_Race_Race
        : global::System.IEquatable<GetRace_Race_Race>,
            IGetRace_Race_Race
    {
        /// <summary>
        /// Every argument is stored unchanged; nothing checks that start precedes end or how the
        /// three capacity values relate to each other.
        /// </summary>
        public GetRace_Race_Race(
            global::System.String id,
            global::System.Int32 freeCapacity,
            global::System.Int32 maximumCapacity,
            global::System.DateTimeOffset start,
            global::System.DateTimeOffset end,
            global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty difficulty,
            global::System.Int32 lowCapacity,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? circuit,
            global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> raceExperiences
        )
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

        public global::System.String Id { get; }

        public global::System.Int32 FreeCapacity { get; }

        public global::System.Int32 MaximumCapacity { get; }

        public global::System.DateTimeOffset Start { get; }

        public global::System.DateTimeOffset End { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Difficulty { get; }

        public global::System.Int32 LowCapacity { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit?
            Circuit { get; }

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> RaceExperiences { get; }

        public virtual bool Equals(GetRace_Race_Race? other)
        {
            if (other is null)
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

            // DateTimeOffset.Equals compares the instant in UTC, so a Start of 12:00 at +02:00
            // equals 10:00 at +00:00 even though the offsets differ.
            return Id.Equals(other.Id)
                && object.Equals(FreeCapacity, other.FreeCapacity)
                && object.Equals(MaximumCapacity, other.MaximumCapacity)
                && Start.Equals(other.Start)
                && End.Equals(other.End)
                && Difficulty.Equals(other.Difficulty)
                && object.Equals(LowCapacity, other.LowCapacity)
                && ((Circuit is null && other.Circuit is null)
                    || (Circuit is not null && Circuit.Equals(other.Circuit)))
                && StrawberryShake
                    .Internal
                    .ComparisonHelper.SequenceEqual(RaceExperiences, other.RaceExperiences);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((GetRace_Race_Race)obj);
        }

        public override int GetHashCode()
        {
            // Each scalar field adds 397 times its hash by XOR; two fields with the same hash,
            // such as FreeCapacity 5 and LowCapacity 5, cancel each other out.
            var hashCode = 5;
            hashCode ^= 397 * Id.GetHashCode();
            hashCode ^= 397 * FreeCapacity.GetHashCode();
            hashCode ^= 397 * MaximumCapacity.GetHashCode();
            hashCode ^= 397 * Start.GetHashCode();
            hashCode ^= 397 * End.GetHashCode();
            hashCode ^= 397 * Difficulty.GetHashCode();
            hashCode ^= 397 * LowCapacity.GetHashCode();
            if (Circuit is not null)
            {
                hashCode ^= 397 * Circuit.GetHashCode();
            }

            // A null list or null items are skipped; an empty list adds nothing, and an optional
            // Circuit adds nothing when it is null.
            if (RaceExperiences is not null)
            {
                foreach (var item in RaceExperiences)
                {
                    if (item is not null)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }
            }

            return hashCode;
        }
    }
}
#pragma warning restore 1591
#nullable restore

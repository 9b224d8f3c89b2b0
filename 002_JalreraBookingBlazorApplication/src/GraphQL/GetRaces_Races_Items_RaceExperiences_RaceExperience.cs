/*
 * Pairs an experience id with a decimal price as an immutable value. Two instances are equal when
 * the runtime type, the id and the price all match.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetRaces_Races_Items_RaceExperiences_RaceExperience : global::System.IEquatable<GetRaces_Races_Items_RaceExperiences_RaceExperience>, IGetRaces_Races_Items_RaceExperiences
    {
        public GetRaces_Races_Items_RaceExperiences_RaceExperience(string experienceId, decimal price)
        {
            ExperienceId = experienceId;
            Price = price;
        }

        public string ExperienceId { get; }
        public decimal Price { get; }

        /// <summary>
        /// Decimal equality is numeric, so prices of 10.0m and 10.00m count as equal even though
        /// their scales differ.
        /// </summary>
        public virtual bool Equals(GetRaces_Races_Items_RaceExperiences_RaceExperience? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && ExperienceId.Equals(other.ExperienceId) && Price.Equals(other.Price));

        public override bool Equals(object? obj) => Equals(obj as GetRaces_Races_Items_RaceExperiences_RaceExperience);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * ExperienceId.GetHashCode();
                // Decimal hashing agrees with that numeric equality, so 10.0m and 10.00m give the
                // same hash and equal instances keep equal hashes.
                hashCode ^= 397 * Price.GetHashCode();
                return hashCode;
            }
        }
    }
}

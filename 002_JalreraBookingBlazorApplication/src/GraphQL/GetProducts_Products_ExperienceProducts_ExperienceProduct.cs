/*
 * Holds one experience id string as an immutable value compared by that id.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetProducts_Products_ExperienceProducts_ExperienceProduct : global::System.IEquatable<GetProducts_Products_ExperienceProducts_ExperienceProduct>, IGetProducts_Products_ExperienceProducts
    {
        public GetProducts_Products_ExperienceProducts_ExperienceProduct(string experienceId)
        {
            ExperienceId = experienceId;
        }

        public string ExperienceId { get; }

        /// <summary>
        /// Returns true only for the same runtime type and an ordinally equal id. A null argument
        /// gives false, and so does any non-matching object reached through Equals(object).
        /// </summary>
        public virtual bool Equals(GetProducts_Products_ExperienceProducts_ExperienceProduct? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && ExperienceId.Equals(other.ExperienceId));

        public override bool Equals(object? obj) => Equals(obj as GetProducts_Products_ExperienceProducts_ExperienceProduct);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // Example: an id hashing to 1 gives 5 ^ 397 = 392. The unchecked block lets the
                // product wrap instead of throwing.
                hashCode ^= 397 * ExperienceId.GetHashCode();
                return hashCode;
            }
        }
    }
}

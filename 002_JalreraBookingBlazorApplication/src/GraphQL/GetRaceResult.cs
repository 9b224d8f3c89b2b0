/*
 * Wraps an optional race entry, null when absent, as an immutable result compared by the entry's
 * own equality.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetRaceResult : global::System.IEquatable<GetRaceResult>, IGetRaceResult
    {
        public GetRaceResult(IGetRace_Race? race)
        {
            Race = race;
        }

        public IGetRace_Race? Race { get; }

        /// <summary>
        /// Object.Equals makes two results without a race equal, and it lets a null race be
        /// compared without throwing.
        /// </summary>
        public virtual bool Equals(GetRaceResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && global::System.Object.Equals(Race, other.Race));

        public override bool Equals(object? obj) => Equals(obj as GetRaceResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // An absent race hashes as 0, which leaves the result at 5.
                hashCode ^= 397 * (Race?.GetHashCode() ?? 0);
                return hashCode;
            }
        }
    }
}

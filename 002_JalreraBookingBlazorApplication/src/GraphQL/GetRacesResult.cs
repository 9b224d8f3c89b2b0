/*
 * Wraps one races collection as an immutable result. Equality and hashing both defer to that
 * collection's own Equals and GetHashCode.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetRacesResult : global::System.IEquatable<GetRacesResult>, IGetRacesResult
    {
        public GetRacesResult(IGetRaces_Races races)
        {
            Races = races;
        }

        public IGetRaces_Races Races { get; }

        public virtual bool Equals(GetRacesResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Races.Equals(other.Races));

        public override bool Equals(object? obj) => Equals(obj as GetRacesResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // The result is 5 ^ (397 * the collection's hash), so results holding equal
                // collections hash alike.
                hashCode ^= 397 * Races.GetHashCode();
                return hashCode;
            }
        }
    }
}

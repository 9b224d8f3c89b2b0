/*
 * Holds the result of the GetLocations query as a read-only list of location items with value
 * equality. Equality delegates to the library's sequence comparison of the two lists. The hash
 * XORs together the item hashes.
 */
#nullable enable
#pragma warning disable 1591

using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocationsResult
        : global::System.IEquatable<GetLocationsResult>,
            IGetLocationsResult
    {
        /// <summary>
        /// Stores the list as given; the type offers no way to change it afterward.
        /// </summary>
        public GetLocationsResult(
            global::System.Collections.Generic.IReadOnlyList<IGetLocations_Locations> locations)
        {
            Locations = locations;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetLocations_Locations> Locations
        {
            get;
        }

        public virtual bool Equals(GetLocationsResult? other)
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

            // Two results are equal when their Locations lists compare equal in the library's
            // sequence comparison; the type checks before it stop a subclass instance from
            // equaling a base instance.
            return StrawberryShake
                .Internal
                .ComparisonHelper.SequenceEqual(Locations, other.Locations);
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

            return Equals((GetLocationsResult)obj);
        }

        public override int GetHashCode()
        {
            var hashCode = 5;

            // Every item is hashed with no null check, so the result is 5 XOR 397 times each
            // item's hash; an empty list gives 5.
            foreach (var item in Locations)
            {
                hashCode ^=
                    397
                    * item
                        .GetHashCode();
            }

            return hashCode;
        }
    }
}
#pragma warning restore 1591
#nullable restore

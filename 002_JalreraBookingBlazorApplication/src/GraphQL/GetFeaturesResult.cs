/*
 * Holds the result of the GetFeatures query as a read-only list of feature items and gives it
 * value equality. Two results are equal when their lists match item by item under the library's
 * sequence comparison. The hash is built from the items' own hashes.
 */
#nullable enable
#pragma warning disable 1591

using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Immutable once constructed; the list passed in is stored as given, without a copy being
    /// taken here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetFeaturesResult
        : global::System.IEquatable<GetFeaturesResult>,
            IGetFeaturesResult
    {
        public GetFeaturesResult(
            global::System.Collections.Generic.IReadOnlyList<IGetFeatures_Features> features)
        {
            Features = features;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetFeatures_Features> Features
        {
            get;
        }

        public virtual bool Equals(GetFeaturesResult? other)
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

            // Equality depends only on the Features lists; reference identity and exact runtime
            // type are checked first.
            return StrawberryShake
                .Internal
                .ComparisonHelper.SequenceEqual(Features, other.Features);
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

            return Equals((GetFeaturesResult)obj);
        }

        public override int GetHashCode()
        {
            // The hash starts at 5 and XORs in 397 times each non-null item's hash. An empty or
            // null list stays at 5, and so does any list whose item hashes cancel in pairs.
            var hashCode = 5;
            if (Features is not null)
            {
                foreach (var item in Features)
                {
                    if (item is not null)
                    {
                        hashCode ^=
                            397
                            * item
                                .GetHashCode();
                    }
                }
            }

            return hashCode;
        }
    }
}
#pragma warning restore 1591
#nullable restore

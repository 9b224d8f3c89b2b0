/*
 * Holds a single flag telling whether a further page follows, as an immutable value compared by
 * that flag.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetRaces_Races_PageInfo_CollectionSegmentInfo : global::System.IEquatable<GetRaces_Races_PageInfo_CollectionSegmentInfo>, IGetRaces_Races_PageInfo
    {
        public GetRaces_Races_PageInfo_CollectionSegmentInfo(bool hasNextPage)
        {
            HasNextPage = hasNextPage;
        }

        public bool HasNextPage { get; }

        /// <summary>
        /// With only a boolean to compare, two instances of this exact type are equal exactly when
        /// their flags match.
        /// </summary>
        public virtual bool Equals(GetRaces_Races_PageInfo_CollectionSegmentInfo? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && HasNextPage.Equals(other.HasNextPage));

        public override bool Equals(object? obj) => Equals(obj as GetRaces_Races_PageInfo_CollectionSegmentInfo);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // Boolean hashes are 1 for true and 0 for false. The result is therefore 5 ^ 397 =
                // 392 for true and 5 for false.
                hashCode ^= 397 * HasNextPage.GetHashCode();
                return hashCode;
            }
        }
    }
}

/*
 * An immutable location record returned by the GetLocations query, with an id, a name, optional
 * contact and media strings, a sort order and an optional seller id. Equality compares every field
 * by value, and the hash combines the same fields.
 */
#nullable enable
#pragma warning disable 1591

using System;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocations_Locations_Location
        : global::System.IEquatable<GetLocations_Locations_Location>,
            IGetLocations_Locations_Location
    {
        /// <summary>
        /// Values are stored exactly as passed; the constructor does no null or range checks, even
        /// for the non-nullable id and name.
        /// </summary>
        public GetLocations_Locations_Location(
            global::System.String id,
            global::System.String name,
            global::System.String? externalBookingUrl,
            global::System.String? phoneNumber,
            global::System.String? email,
            global::System.String? imageUrl,
            global::System.String? videoUrl,
            global::System.Int32 sortOrder,
            global::System.String? sellerId
        )
        {
            Id = id;
            Name = name;
            ExternalBookingUrl = externalBookingUrl;
            PhoneNumber = phoneNumber;
            Email = email;
            ImageUrl = imageUrl;
            VideoUrl = videoUrl;
            SortOrder = sortOrder;
            SellerId = sellerId;
        }

        /// <summary>
        /// Like every property here, it is get-only and can be set only through the constructor.
        /// </summary>
        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public global::System.String? ExternalBookingUrl { get; }

        public global::System.String? PhoneNumber { get; }

        public global::System.String? Email { get; }

        public global::System.String? ImageUrl { get; }

        public global::System.String? VideoUrl { get; }

        public global::System.Int32 SortOrder { get; }

        public global::System.String? SellerId { get; }

        public virtual bool Equals(GetLocations_Locations_Location? other)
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

            // Non-nullable id and name are compared directly, each nullable string counts as equal
            // when both sides are null, and SortOrder is compared as a boxed int; all strings use
            // ordinal comparison.
            return Id.Equals(other.Id)
                && Name.Equals(other.Name)
                && ((ExternalBookingUrl is null && other.ExternalBookingUrl is null)
                    || (ExternalBookingUrl is not null && ExternalBookingUrl.Equals(other.ExternalBookingUrl)))
                && ((PhoneNumber is null && other.PhoneNumber is null)
                    || (PhoneNumber is not null && PhoneNumber.Equals(other.PhoneNumber)))
                && ((Email is null && other.Email is null)
                    || (Email is not null && Email.Equals(other.Email)))
                && ((ImageUrl is null && other.ImageUrl is null)
                    || (ImageUrl is not null && ImageUrl.Equals(other.ImageUrl)))
                && ((VideoUrl is null && other.VideoUrl is null)
                    || (VideoUrl is not null && VideoUrl.Equals(other.VideoUrl)))
                && object.Equals(SortOrder, other.SortOrder)
                && ((SellerId is null && other.SellerId is null)
                    || (SellerId is not null && SellerId.Equals(other.SellerId)));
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

            return Equals((GetLocations_Locations_Location)obj);
        }

        public override int GetHashCode()
        {
            // Starts at 5 and XORs in 397 times the hash of id, name and sortOrder, plus each
            // non-null optional string; a null optional field leaves the hash unchanged.
            var hashCode = 5;
            hashCode ^= 397 * Id.GetHashCode();
            hashCode ^= 397 * Name.GetHashCode();
            if (ExternalBookingUrl is not null)
            {
                hashCode ^= 397 * ExternalBookingUrl.GetHashCode();
            }

            if (PhoneNumber is not null)
            {
                hashCode ^= 397 * PhoneNumber.GetHashCode();
            }

            if (Email is not null)
            {
                hashCode ^= 397 * Email.GetHashCode();
            }

            if (ImageUrl is not null)
            {
                hashCode ^= 397 * ImageUrl.GetHashCode();
            }

            if (VideoUrl is not null)
            {
                hashCode ^= 397 * VideoUrl.GetHashCode();
            }

            // SortOrder always contributes; since int.GetHashCode returns the value itself, a
            // SortOrder of 1 adds the term 397.
            hashCode ^= 397 * SortOrder.GetHashCode();
            if (SellerId is not null)
            {
                hashCode ^= 397 * SellerId.GetHashCode();
            }

            return hashCode;
        }
    }
}
#pragma warning restore 1591
#nullable restore

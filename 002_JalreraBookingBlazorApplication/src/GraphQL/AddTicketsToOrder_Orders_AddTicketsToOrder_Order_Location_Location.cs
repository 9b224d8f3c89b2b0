/*
 * Holds one location's details as an immutable value: id, name, contact fields, image and optional
 * video URLs, sort order and seller id. Equals compares every field, and GetHashCode folds every
 * non-null field into one number. Equal instances therefore hash alike and can serve as keys.
 */
using System;
using StrawberryShake;
using System.Runtime.CompilerServices;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location : global::System.IEquatable<AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location>, IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location
    {
        /// <summary>
        /// Every argument except videoUrl is declared non-nullable. Id and Name are dereferenced
        /// without a guard in Equals and GetHashCode, so they must not be null.
        /// </summary>
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location(
            global::System.String id,
            global::System.String name,
            global::System.String externalBookingUrl,
            global::System.String phoneNumber,
            global::System.String email,
            global::System.String imageUrl,
            global::System.String? videoUrl,
            global::System.Int32 sortOrder,
            global::System.String sellerId)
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
        /// The ID of an object
        /// </summary>
        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public global::System.String ExternalBookingUrl { get; }

        public global::System.String PhoneNumber { get; }

        public global::System.String Email { get; }

        public global::System.String ImageUrl { get; }

        /// <summary>
        /// VideoUrl is the only field declared nullable.
        /// </summary>
        public global::System.String? VideoUrl { get; }

        public global::System.Int32 SortOrder { get; }

        public global::System.String SellerId { get; }

        /// <summary>
        /// Typed equality. The object overload reaches this method after its own null, reference
        /// and type checks.
        /// </summary>
        public virtual global::System.Boolean Equals(AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match keeps the comparison symmetric between this type and any derived
            // type.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Id and Name are compared directly. The remaining string fields use the
            // both-null-or-equal pattern, where null matches only null. SortOrder is a plain
            // integer compare.
            return Id.Equals(other.Id) &&
               Name.Equals(other.Name) &&
               ((ExternalBookingUrl == null && other.ExternalBookingUrl == null) ||
               (ExternalBookingUrl != null && ExternalBookingUrl.Equals(other.ExternalBookingUrl))) &&
               ((PhoneNumber == null && other.PhoneNumber == null) ||
               (PhoneNumber != null && PhoneNumber.Equals(other.PhoneNumber))) &&
               ((Email == null && other.Email == null) ||
               (Email != null && Email.Equals(other.Email))) &&
               ((ImageUrl == null && other.ImageUrl == null) ||
               (ImageUrl != null && ImageUrl.Equals(other.ImageUrl))) &&
               ((VideoUrl == null && other.VideoUrl == null) ||
               (VideoUrl != null && VideoUrl.Equals(other.VideoUrl))) &&
               SortOrder.Equals(other.SortOrder) &&
               ((SellerId == null && other.SellerId == null) ||
               (SellerId != null && SellerId.Equals(other.SellerId)));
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

            // The cast is safe because the runtime type was matched just above.
            return Equals((AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Seed value. Fields are XORed in the same order Equals checks them, each
                // multiplied by 397.
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Name.GetHashCode();
                // Null-guarded fields are skipped when null, so a missing value leaves the hash
                // unchanged, matching Equals.
                if (ExternalBookingUrl != null)
                {
                    hashCode ^= 397 * ExternalBookingUrl.GetHashCode();
                }

                if (PhoneNumber != null)
                {
                    hashCode ^= 397 * PhoneNumber.GetHashCode();
                }

                if (Email != null)
                {
                    hashCode ^= 397 * Email.GetHashCode();
                }

                if (ImageUrl != null)
                {
                    hashCode ^= 397 * ImageUrl.GetHashCode();
                }

                if (VideoUrl != null)
                {
                    hashCode ^= 397 * VideoUrl.GetHashCode();
                }

                // An Int32 hashes to its own value, so a SortOrder of 2 XORs in 794.
                hashCode ^= 397 * SortOrder.GetHashCode();
                if (SellerId != null)
                {
                    hashCode ^= 397 * SellerId.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

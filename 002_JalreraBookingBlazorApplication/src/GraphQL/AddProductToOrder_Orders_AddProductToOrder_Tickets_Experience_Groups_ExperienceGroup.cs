/*
 * Holds one experience group as an immutable value. The constructor stores the id, sort order, two
 * optional images and a visibility flag once, and the read-only properties expose them. Equals and
 * GetHashCode then compare and hash by those stored values rather than by reference. Two instances
 * built from the same five values are equal and hash alike, so they act as one key in a dictionary
 * or set.
 */
using System;
using StrawberryShake;
using System.Runtime.CompilerServices;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial class AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup : global::System.IEquatable<AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup>, IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup
    {
        /// <summary>
        /// Values are stored as given with no validation. Id and SortOrder are used without a null
        /// check in Equals and GetHashCode, so id must not be null.
        /// </summary>
        public AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup(
            global::System.String id,
            global::System.Int32 sortOrder,
            global::System.String? image,
            global::System.Boolean visible,
            global::System.String? mobileImage)
        {
            Id = id;
            SortOrder = sortOrder;
            Image = image;
            Visible = visible;
            MobileImage = mobileImage;
        }

        /// <summary>
        /// The ID of an object
        /// </summary>
        public global::System.String Id { get; }

        public global::System.Int32 SortOrder { get; }

        public global::System.String? Image { get; }

        public global::System.Boolean Visible { get; }

        public global::System.String? MobileImage { get; }

        /// <summary>
        /// Typed equality that the object overload also delegates to, so both paths give the same
        /// answer.
        /// </summary>
        public virtual global::System.Boolean Equals(AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup? other)
        {
            if (other == null)
            {
                return false;
            }

            // Same-instance shortcut: it skips the field-by-field comparison when both sides are
            // one object.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime type match, rather than an is-check, keeps equality symmetric if a
            // derived type exists: a base instance never equals a derived one, whichever side
            // calls.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The nullable image fields count as equal when both are null. If one is null and the
            // other is set, the whole result is false.
            return Id.Equals(other.Id) &&
               SortOrder.Equals(other.SortOrder) &&
               ((Image == null && other.Image == null) ||
               (Image != null && Image.Equals(other.Image))) &&
               Visible.Equals(other.Visible) &&
               ((MobileImage == null && other.MobileImage == null) ||
               (MobileImage != null && MobileImage.Equals(other.MobileImage)));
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

            // The cast cannot fail because the type check above proved that obj has this exact
            // runtime type.
            return Equals((AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap around instead of throwing in a checked
            // build.
            unchecked
            {
                // Worked example with Id hash h, SortOrder 3, no images and Visible false: start
                // at 5, XOR 397*h, then XOR 1191. False hashes to 0, so the flag leaves the value
                // unchanged.
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * SortOrder.GetHashCode();
                // A null image adds nothing to the hash, which matches Equals treating two nulls
                // as equal.
                if (Image != null)
                {
                    hashCode ^= 397 * Image.GetHashCode();
                }

                hashCode ^= 397 * Visible.GetHashCode();
                if (MobileImage != null)
                {
                    hashCode ^= 397 * MobileImage.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

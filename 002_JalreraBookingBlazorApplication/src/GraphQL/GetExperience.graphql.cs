#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Group for certain experiences that could be considered the same
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup>, global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup, global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups, global::Jalrera.Booking.Blazor.Application.GraphQL.IExperienceGroupFields
    {
        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup(
            string id, 
            int sortOrder, 
            string image, 
            bool visible, 
            string mobileImage)
        {
            Id = id;
            SortOrder = sortOrder;
            Image = image;
            Visible = visible;
            MobileImage = mobileImage;
        }

        public string Id { get; }

        public int SortOrder { get; }

        public string Image { get; }

        public bool Visible { get; }

        public string MobileImage { get; }

        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Id.Equals(other.Id) && object.Equals(SortOrder, other.SortOrder) && 
                (Image == null && other.Image == null || Image != null && Image.Equals(other.Image)) && 
                object.Equals(Visible, other.Visible) && 
                (MobileImage == null && other.MobileImage == null || MobileImage != null && MobileImage.Equals(other.MobileImage));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * SortOrder.GetHashCode();

                if (Image != null)
                {
                    hash ^= 397 * Image.GetHashCode();
                }

                hash ^= 397 * Visible.GetHashCode();

                if (MobileImage != null)
                {
                    hash ^= 397 * MobileImage.GetHashCode();
                }

                return hash;
            }
        }
    }
}

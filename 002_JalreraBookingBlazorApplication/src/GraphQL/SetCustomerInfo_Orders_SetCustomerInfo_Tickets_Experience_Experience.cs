#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience>, global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience, global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience, global::Jalrera.Booking.Blazor.Application.GraphQL.IExperienceFields
    {
        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience(
            string id, 
            string vivenuTicketTypeName, 
            decimal price, 
            string thumbnailImageUrl, 
            string bannerImageUrl, 
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> optionsIcons, 
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> infoIcons, 
            global::System.Collections.Generic.IReadOnlyList<string> faqItems, 
            global::System.Collections.Generic.IReadOnlyList<string> atmosphereImages, 
            int sortOrder, 
            bool hasDifficulty, 
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> groups, 
            string alsoShowExperienceId)
        {
            Id = id;
            VivenuTicketTypeName = vivenuTicketTypeName;
            Price = price;
            ThumbnailImageUrl = thumbnailImageUrl;
            BannerImageUrl = bannerImageUrl;
            OptionsIcons = optionsIcons;
            InfoIcons = infoIcons;
            FaqItems = faqItems;
            AtmosphereImages = atmosphereImages;
            SortOrder = sortOrder;
            HasDifficulty = hasDifficulty;
            Groups = groups;
            AlsoShowExperienceId = alsoShowExperienceId;
        }

        public string Id { get; }

        public string VivenuTicketTypeName { get; }

        public decimal Price { get; }

        public string ThumbnailImageUrl { get; }

        public string BannerImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> OptionsIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> InfoIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> FaqItems { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> AtmosphereImages { get; }

        public int SortOrder { get; }

        public bool HasDifficulty { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> Groups { get; }

        public string AlsoShowExperienceId { get; }

        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience? other)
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

            return Id.Equals(other.Id) && VivenuTicketTypeName.Equals(other.VivenuTicketTypeName) && object.Equals(Price, other.Price) && 
                (ThumbnailImageUrl == null && other.ThumbnailImageUrl == null || ThumbnailImageUrl != null && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl)) && 
                (BannerImageUrl == null && other.BannerImageUrl == null || BannerImageUrl != null && BannerImageUrl.Equals(other.BannerImageUrl)) && 
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(OptionsIcons, other.OptionsIcons) && 
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(InfoIcons, other.InfoIcons) && 
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(FaqItems, other.FaqItems) && 
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AtmosphereImages, other.AtmosphereImages) && object.Equals(SortOrder, other.SortOrder) && object.Equals(HasDifficulty, other.HasDifficulty) && 
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Groups, other.Groups) && 
                (AlsoShowExperienceId == null && other.AlsoShowExperienceId == null || AlsoShowExperienceId != null && AlsoShowExperienceId.Equals(other.AlsoShowExperienceId));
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

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * VivenuTicketTypeName.GetHashCode();
                hash ^= 397 * Price.GetHashCode();

                if (ThumbnailImageUrl != null)
                {
                    hash ^= 397 * ThumbnailImageUrl.GetHashCode();
                }

                if (BannerImageUrl != null)
                {
                    hash ^= 397 * BannerImageUrl.GetHashCode();
                }

                foreach (var element in OptionsIcons)
                {
                    hash ^= 397 * element.GetHashCode();
                }

                foreach (var element in InfoIcons)
                {
                    hash ^= 397 * element.GetHashCode();
                }

                foreach (var element in FaqItems)
                {
                    hash ^= 397 * element.GetHashCode();
                }

                foreach (var element in AtmosphereImages)
                {
                    hash ^= 397 * element.GetHashCode();
                }

                hash ^= 397 * SortOrder.GetHashCode();
                hash ^= 397 * HasDifficulty.GetHashCode();

                foreach (var element in Groups)
                {
                    hash ^= 397 * element.GetHashCode();
                }

                if (AlsoShowExperienceId != null)
                {
                    hash ^= 397 * AlsoShowExperienceId.GetHashCode();
                }

                return hash;
            }
        }
    }
}

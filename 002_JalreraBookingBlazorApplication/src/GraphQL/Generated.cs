#pragma warning disable CS1591

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Experience snapshot inside the current order's tickets, holding thirteen values. Equality
    /// covers all of them, including the order of items in its five lists.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "13.9.11.0"
    )]
    public class GetCurrentOrder_CurrentOrder_Tickets_Experience_Experience
        : global::System.IEquatable<GetCurrentOrder_CurrentOrder_Tickets_Experience_Experience>,
            IGetCurrentOrder_CurrentOrder_Tickets_Experience_Experience
    {
        /// <summary>
        /// Stores each argument as given, with no checks. Equals and GetHashCode call members on
        /// id, vivenuTicketTypeName and all five lists without null tests. Those must be non-null,
        /// or comparing or hashing throws NullReferenceException.
        /// </summary>
        public GetCurrentOrder_CurrentOrder_Tickets_Experience_Experience(
            string id,
            string vivenuTicketTypeName,
            decimal price,
            string thumbnailImageUrl,
            string bannerImageUrl,
            global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> optionsIcons,
            global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> infoIcons,
            global::System.Collections.Generic.IReadOnlyList<string> faqItems,
            global::System.Collections.Generic.IReadOnlyList<string> atmosphereImages,
            int sortOrder,
            bool hasDifficulty,
            global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> groups,
            string alsoShowExperienceId
        )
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

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> OptionsIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> InfoIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> FaqItems { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> AtmosphereImages { get; }

        public int SortOrder { get; }

        public bool HasDifficulty { get; }

        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> Groups { get; }

        public string AlsoShowExperienceId { get; }

        /// <summary>
        /// Checks run cheapest first: null is never equal, and the same reference is equal without
        /// comparing fields. It is virtual, so a derived class can extend the comparison.
        /// </summary>
        public virtual bool Equals(GetCurrentOrder_CurrentOrder_Tickets_Experience_Experience? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Requires the exact same runtime type, not just assignability. A derived instance
            // never equals a base one, which keeps a.Equals(b) and b.Equals(a) in agreement.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Strings use ordinal, case-sensitive string.Equals. The three URL and id strings that
            // may be null count as equal when both are null. Price uses decimal equality, which
            // ignores trailing zeros, so 10.0m equals 10.00m. Their hash codes also match, keeping
            // GetHashCode consistent.
            return Id.Equals(other.Id)
                && VivenuTicketTypeName.Equals(other.VivenuTicketTypeName)
                && Price.Equals(other.Price)
                && (ThumbnailImageUrl is null && other.ThumbnailImageUrl is null || ThumbnailImageUrl is not null && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl))
                && (BannerImageUrl is null && other.BannerImageUrl is null || BannerImageUrl is not null && BannerImageUrl.Equals(other.BannerImageUrl))
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(OptionsIcons, other.OptionsIcons)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(InfoIcons, other.InfoIcons)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(FaqItems, other.FaqItems)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AtmosphereImages, other.AtmosphereImages)
                && SortOrder.Equals(other.SortOrder)
                && HasDifficulty.Equals(other.HasDifficulty)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Groups, other.Groups)
                && (AlsoShowExperienceId is null && other.AlsoShowExperienceId is null || AlsoShowExperienceId is not null && AlsoShowExperienceId.Equals(other.AlsoShowExperienceId));
        }

        /// <summary>
        /// Repeats the null, reference and exact-type checks before casting. The cast cannot fail,
        /// because the type match was just confirmed.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetCurrentOrder_CurrentOrder_Tickets_Experience_Experience)obj);
        }

        /// <summary>
        /// Starts from 5 and XORs in 397 times each field's hash. Example with only SortOrder = 3:
        /// int hashes to itself, 397 * 3 = 1191, and 5 ^ 1191 = 1186. A null optional string is
        /// skipped rather than hashed. String hashes are randomized per process on modern .NET, so
        /// the result must not be stored or compared across runs.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying a large hash by 397 can overflow int. Unchecked makes it wrap silently
            // even if the project compiles with overflow checking.
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * VivenuTicketTypeName.GetHashCode();
                hash ^= 397 * Price.GetHashCode();
                if (ThumbnailImageUrl is not null)
                {
                    hash ^= 397 * ThumbnailImageUrl.GetHashCode();
                }

                if (BannerImageUrl is not null)
                {
                    hash ^= 397 * BannerImageUrl.GetHashCode();
                }

                // Each list item is XORed in independently, so the result does not depend on item
                // order, although Equals does. Two equal items in one list cancel each other out.
                foreach (var item_0 in OptionsIcons)
                {
                    hash ^= 397 * item_0.GetHashCode();
                }

                foreach (var item_1 in InfoIcons)
                {
                    hash ^= 397 * item_1.GetHashCode();
                }

                foreach (var item_2 in FaqItems)
                {
                    hash ^= 397 * item_2.GetHashCode();
                }

                foreach (var item_3 in AtmosphereImages)
                {
                    hash ^= 397 * item_3.GetHashCode();
                }

                hash ^= 397 * SortOrder.GetHashCode();
                // bool hashes to 1 for true and 0 for false. A false HasDifficulty therefore
                // leaves the hash unchanged.
                hash ^= 397 * HasDifficulty.GetHashCode();
                foreach (var item_4 in Groups)
                {
                    hash ^= 397 * item_4.GetHashCode();
                }

                if (AlsoShowExperienceId is not null)
                {
                    hash ^= 397 * AlsoShowExperienceId.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Experience group attached to a ticket's experience, with its id, sort position, visibility
    /// flag and two image strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "13.9.11.0"
    )]
    public class GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup
        : global::System.IEquatable<GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup>,
            IGetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup
    {
        /// <summary>
        /// No validation. Id must be non-null for Equals and GetHashCode, while image and
        /// mobileImage may be null.
        /// </summary>
        public GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup(
            string id,
            int sortOrder,
            string image,
            bool visible,
            string mobileImage
        )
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

        public virtual bool Equals(GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Same exact-type rule as the other classes, so equality stays symmetric across any
            // subclasses.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Image and MobileImage are null-tolerant: two nulls are equal, and null versus a
            // value is not. Visible and SortOrder use plain value equality.
            return Id.Equals(other.Id)
                && SortOrder.Equals(other.SortOrder)
                && (Image is null && other.Image is null || Image is not null && Image.Equals(other.Image))
                && Visible.Equals(other.Visible)
                && (MobileImage is null && other.MobileImage is null || MobileImage is not null && MobileImage.Equals(other.MobileImage));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup)obj);
        }

        /// <summary>
        /// Same 5-seed, 397-multiplier XOR scheme as the experience hash. The image strings are
        /// skipped when null.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * SortOrder.GetHashCode();
                if (Image is not null)
                {
                    hash ^= 397 * Image.GetHashCode();
                }

                // A false Visible contributes 0, so a group that differs only by being hidden
                // hashes the same and is told apart only by Equals.
                hash ^= 397 * Visible.GetHashCode();
                if (MobileImage is not null)
                {
                    hash ^= 397 * MobileImage.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Product entry with a price, an optional purchase cap and two lists linking it to locations
    /// and experiences.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "13.9.11.0"
    )]
    public class GetProducts_Products_Product
        : global::System.IEquatable<GetProducts_Products_Product>,
            IGetProducts_Products_Product
    {
        /// <summary>
        /// Arguments are stored as given. Id, key and imageUrl are dereferenced in Equals and
        /// GetHashCode, so they must be non-null, and Equals also needs a non-null imageUrl.
        /// </summary>
        public GetProducts_Products_Product(
            string id,
            string key,
            string imageUrl,
            decimal price,
            int? maxAmount,
            global::System.Collections.Generic.IReadOnlyList<IGetProducts_Products_LocationProducts?> locationProducts,
            global::System.Collections.Generic.IReadOnlyList<IGetProducts_Products_ExperienceProducts?> experienceProducts
        )
        {
            Id = id;
            Key = key;
            ImageUrl = imageUrl;
            Price = price;
            MaxAmount = maxAmount;
            LocationProducts = locationProducts;
            ExperienceProducts = experienceProducts;
        }

        public string Id { get; }

        public string Key { get; }

        public string ImageUrl { get; }

        public decimal Price { get; }

        public int? MaxAmount { get; }

        public global::System.Collections.Generic.IReadOnlyList<IGetProducts_Products_LocationProducts?> LocationProducts { get; }

        public global::System.Collections.Generic.IReadOnlyList<IGetProducts_Products_ExperienceProducts?> ExperienceProducts { get; }

        public virtual bool Equals(GetProducts_Products_Product? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // MaxAmount is an int?, so its Equals treats two nulls as equal, and null versus 5 as
            // unequal. Unlike the string fields in the other classes, ImageUrl is compared without
            // a null guard.
            return Id.Equals(other.Id)
                && Key.Equals(other.Key)
                && ImageUrl.Equals(other.ImageUrl)
                && Price.Equals(other.Price)
                && MaxAmount.Equals(other.MaxAmount)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(LocationProducts, other.LocationProducts)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(ExperienceProducts, other.ExperienceProducts);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetProducts_Products_Product)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Key.GetHashCode();
                hash ^= 397 * ImageUrl.GetHashCode();
                hash ^= 397 * Price.GetHashCode();
                // For a non-null int? the hash is the underlying int's hash. An empty MaxAmount
                // contributes nothing.
                if (MaxAmount is not null)
                {
                    hash ^= 397 * MaxAmount.GetHashCode();
                }

                // Unlike the experience hash, each list and each item may be null here. Null lists
                // and null items are skipped. So a list holding [null, x] hashes like [x]; Equals
                // still separates them.
                if (LocationProducts is not null)
                {
                    foreach (var item_0 in LocationProducts)
                    {
                        if (item_0 is not null)
                        {
                            hash ^= 397 * item_0.GetHashCode();
                        }
                    }
                }

                if (ExperienceProducts is not null)
                {
                    foreach (var item_1 in ExperienceProducts)
                    {
                        if (item_1 is not null)
                        {
                            hash ^= 397 * item_1.GetHashCode();
                        }
                    }
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Link from a product variant to a numeric location id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "13.9.11.0"
    )]
    public class GetProducts_Products_LocationProducts_LocationProduct
        : global::System.IEquatable<GetProducts_Products_LocationProducts_LocationProduct>,
            IGetProducts_Products_LocationProducts_LocationProduct
    {
        /// <summary>
        /// Stores both values unchecked. productVariantId may be null, since both Equals and
        /// GetHashCode guard it.
        /// </summary>
        public GetProducts_Products_LocationProducts_LocationProduct(
            string productVariantId,
            int locationId
        )
        {
            ProductVariantId = productVariantId;
            LocationId = locationId;
        }

        public string ProductVariantId { get; }

        public int LocationId { get; }

        public virtual bool Equals(GetProducts_Products_LocationProducts_LocationProduct? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Two null variant ids count as equal. The location ids must then also match as plain
            // ints.
            return (ProductVariantId is null
                        && other.ProductVariantId is null
                    || ProductVariantId is not null
                        && ProductVariantId.Equals(
                            other.ProductVariantId
                        ))
                && LocationId.Equals(other.LocationId);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetProducts_Products_LocationProducts_LocationProduct)obj);
        }

        /// <summary>
        /// Example with a null ProductVariantId and LocationId = 1: hash = 5 ^ 397 = 392. The
        /// variant term is skipped.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (ProductVariantId is not null)
                {
                    hash ^= 397 * ProductVariantId.GetHashCode();
                }

                hash ^= 397 * LocationId.GetHashCode();
                return hash;
            }
        }
    }

    /// <summary>
    /// Top-level result for the payment-methods query, wrapping only its list of methods.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "13.9.11.0"
    )]
    public class GetPaymentMethodsResult
        : global::System.IEquatable<GetPaymentMethodsResult>,
            IGetPaymentMethodsResult
    {
        /// <summary>
        /// The list is stored as given. It must be non-null, because GetHashCode enumerates it
        /// without a null check.
        /// </summary>
        public GetPaymentMethodsResult(global::System.Collections.Generic.IReadOnlyList<IGetPaymentMethods_PaymentMethods> paymentMethods)
        {
            PaymentMethods = paymentMethods;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetPaymentMethods_PaymentMethods> PaymentMethods { get; }

        public virtual bool Equals(GetPaymentMethodsResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality depends only on the method list, compared in order through the library
            // helper.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PaymentMethods, other.PaymentMethods);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((GetPaymentMethodsResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                // An empty list leaves the hash at its seed of 5. Reordering the same methods does
                // not change the hash, though it can change Equals.
                foreach (var item_0 in PaymentMethods)
                {
                    hash ^= 397 * item_0.GetHashCode();
                }

                return hash;
            }
        }
    }
}
#pragma warning restore CS1591

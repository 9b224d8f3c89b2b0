/*
 * Defines three immutable result objects for a StrawberryShake GraphQL client. The first is an
 * experience attached to a ticket in the AddTicketsToOrder result, the second is an experience
 * group inside that experience, and the third is the order returned by UpdateOrderItem. Each is
 * filled once through its constructor and exposes only getters, so an instance does not change
 * after creation and can be compared and hashed by value. All three share the same equality
 * recipe: a null shortcut, a reference shortcut, an exact runtime-type check, and then a
 * field-by-field comparison in which optional fields match only when both are null or both hold
 * equal values. Their hash codes start at 5 and XOR in 397 times each field's hash, so the fields
 * that Equals compares also feed the hash used by dictionaries and sets.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Immutable snapshot of one experience attached to a ticket in the AddTicketsToOrder result.
    /// It implements the operation-specific interfaces and also IExperienceFields, so code written
    /// against that interface can read it without knowing which operation produced it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience
        : IEquatable<AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience>, IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience,
            IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience, IExperienceFields
    {
        /// <summary>
        /// Stores every argument as given, with no validation and no copying of the lists. The
        /// non-nullable arguments (id, vivenuTicketTypeName and the five lists) must not be null,
        /// because Equals and GetHashCode call methods on them or enumerate them without guards.
        /// </summary>
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience(
            string id,
            string vivenuTicketTypeName,
            decimal price,
            string? thumbnailImageUrl,
            string? bannerImageUrl,
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> optionsIcons,
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> infoIcons,
            global::System.Collections.Generic.IReadOnlyList<string> faqItems,
            global::System.Collections.Generic.IReadOnlyList<string> atmosphereImages,
            int sortOrder,
            bool hasDifficulty,
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> groups,
            string? alsoShowExperienceId)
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

        /// <summary>
        /// Id is the first field that Equals compares and the first that GetHashCode mixes in.
        /// </summary>
        public string Id { get; }

        public string VivenuTicketTypeName { get; }

        public decimal Price { get; }

        public string? ThumbnailImageUrl { get; }

        public string? BannerImageUrl { get; }

        /// <summary>
        /// The icon lists and the group list are typed with interfaces from the AddProductToOrder
        /// result, so the same nested objects can sit under the result types of both operations.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> OptionsIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> InfoIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> FaqItems { get; }

        public global::System.Collections.Generic.IReadOnlyList<string> AtmosphereImages { get; }

        public int SortOrder { get; }

        public bool HasDifficulty { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> Groups { get; }

        public string? AlsoShowExperienceId { get; }

        /// <inheritdoc cref="object.Equals(object?)" />
        public virtual bool Equals(
            global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience? other)
        {
            // A null argument never equals an instance, which keeps Equals(null) false as the
            // object contract requires.
            if (other is null)
            {
                return false;
            }

            // When both sides are the same reference, the method returns true before touching any
            // field, which also skips walking the five lists.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The runtime types must match exactly, so a subclass instance never equals a base
            // instance even when every field is identical. This keeps the comparison symmetric
            // whichever side calls it.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Fields are compared in declaration order, and the && chain stops at the first
            // mismatch. Strings use string.Equals, which is ordinal and case-sensitive, so "A" and
            // "a" differ. The nullable URLs match only if both are null or both hold equal text.
            // Price uses decimal equality, so 10.0m equals 10.00m. The lists go through
            // ComparisonHelper.SequenceEqual rather than being compared by reference.
            if (Id.Equals(other.Id)
                && VivenuTicketTypeName.Equals(other.VivenuTicketTypeName)
                && Price.Equals(other.Price)
                && (ThumbnailImageUrl is null && other.ThumbnailImageUrl is null ||
                    ThumbnailImageUrl is not null && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl))
                && (BannerImageUrl is null && other.BannerImageUrl is null ||
                    BannerImageUrl is not null && BannerImageUrl.Equals(other.BannerImageUrl))
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(OptionsIcons, other.OptionsIcons)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(InfoIcons, other.InfoIcons)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(FaqItems, other.FaqItems)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AtmosphereImages, other.AtmosphereImages)
                && SortOrder.Equals(other.SortOrder)
                && HasDifficulty.Equals(other.HasDifficulty)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Groups, other.Groups)
                && (AlsoShowExperienceId is null && other.AlsoShowExperienceId is null ||
                    AlsoShowExperienceId is not null && AlsoShowExperienceId.Equals(other.AlsoShowExperienceId)))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc cref="object.Equals(object?)" />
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

            // The cast cannot fail here because the runtime type was just checked. The typed
            // overload then repeats its cheap null, reference and type checks before comparing
            // fields.
            return Equals((AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience)obj);
        }

        /// <inheritdoc cref="object.GetHashCode()" />
        public override int GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap around instead of throwing
            // OverflowException when the project is built with overflow checking turned on.
            unchecked
            {
                // Every field is XORed in as 397 times its hash. For example, SortOrder 2
                // contributes 794, so a hash built from that field alone would be 5 ^ 794 = 799.
                var hashCode = 5;

                // Id and VivenuTicketTypeName are hashed without a null guard. String hashes are
                // randomized per process in .NET, so these hash values must not be persisted or
                // compared across runs.
                hashCode ^= 397 * Id.GetHashCode();

                hashCode ^= 397 * VivenuTicketTypeName.GetHashCode();

                hashCode ^= 397 * Price.GetHashCode();

                // A null URL is skipped rather than mixed in, which gives the same result as a URL
                // whose hash is 0. Equal objects still agree, because Equals requires both sides
                // to be null.
                if (ThumbnailImageUrl is not null)
                {
                    hashCode ^= 397 * ThumbnailImageUrl.GetHashCode();
                }

                if (BannerImageUrl is not null)
                {
                    hashCode ^= 397 * BannerImageUrl.GetHashCode();
                }

                // Each list entry is folded in with the same multiplier, so the order of entries
                // does not affect the hash. Two equal entries cancel each other: a list holding
                // the same icon twice hashes like an empty list.
                foreach (var item_3 in OptionsIcons)
                {
                    hashCode ^= 397 * item_3.GetHashCode();
                }

                foreach (var item_4 in InfoIcons)
                {
                    hashCode ^= 397 * item_4.GetHashCode();
                }

                foreach (var item_5 in FaqItems)
                {
                    hashCode ^= 397 * item_5.GetHashCode();
                }

                foreach (var item_6 in AtmosphereImages)
                {
                    hashCode ^= 397 * item_6.GetHashCode();
                }

                // An int hashes to itself, so SortOrder contributes exactly 397 times its value.
                hashCode ^= 397 * SortOrder.GetHashCode();

                // A bool hashes to 1 for true and 0 for false, so HasDifficulty true flips the
                // hash by 397 and false leaves it unchanged.
                hashCode ^= 397 * HasDifficulty.GetHashCode();

                foreach (var item_7 in Groups)
                {
                    hashCode ^= 397 * item_7.GetHashCode();
                }

                // AlsoShowExperienceId is optional and is mixed in only when it is present,
                // mirroring the both-null rule in Equals.
                if (AlsoShowExperienceId is not null)
                {
                    hashCode ^= 397 * AlsoShowExperienceId.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Immutable snapshot of an experience group inside the ticket experience of the
    /// AddTicketsToOrder result, also exposed through IExperienceGroupFields. It holds only scalar
    /// fields, so equality and hashing never walk a list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup
        : IEquatable<AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup>, IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup,
            IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups, IExperienceGroupFields
    {
        /// <summary>
        /// Assigns the five values directly. Id must not be null, because Equals and GetHashCode
        /// call methods on it without a guard.
        /// </summary>
        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup(
            string id,
            int sortOrder,
            string? image,
            bool visible,
            string? mobileImage)
        {
            Id = id;
            SortOrder = sortOrder;
            Image = image;
            Visible = visible;
            MobileImage = mobileImage;
        }

        public string Id { get; }

        public int SortOrder { get; }

        public string? Image { get; }

        public bool Visible { get; }

        public string? MobileImage { get; }

        /// <inheritdoc cref="object.Equals(object?)" />
        public virtual bool Equals(
            global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup?
                other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Same exact-type rule as the experience type above: instances of different runtime
            // classes never compare equal.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Image and MobileImage are optional, so each pair matches only when both are null or
            // both hold equal text. A null Image never equals a non-null one. Visible and
            // SortOrder use plain value equality.
            if (Id.Equals(other.Id)
                && SortOrder.Equals(other.SortOrder)
                && (Image is null && other.Image is null ||
                    Image is not null && Image.Equals(other.Image))
                && Visible.Equals(other.Visible)
                && (MobileImage is null && other.MobileImage is null ||
                    MobileImage is not null && MobileImage.Equals(other.MobileImage)))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc cref="object.Equals(object?)" />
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

            // The cast is safe after the type check, and the typed overload performs the field
            // comparison.
            return Equals(
                (AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup)obj);
        }

        /// <inheritdoc cref="object.GetHashCode()" />
        public override int GetHashCode()
        {
            unchecked
            {
                // Because XOR ignores order, a group with SortOrder 1 and Visible true gets 397
                // from each field. The two contributions cancel, leaving the hash as if neither
                // field were present.
                var hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();

                hashCode ^= 397 * SortOrder.GetHashCode();

                if (Image is not null)
                {
                    hashCode ^= 397 * Image.GetHashCode();
                }

                hashCode ^= 397 * Visible.GetHashCode();

                if (MobileImage is not null)
                {
                    hashCode ^= 397 * MobileImage.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Immutable snapshot of the order returned by UpdateOrderItem. It carries the customer fields,
    /// the agreement flags, the price, the expiry, and the nested tickets, products, location and
    /// voucher codes. It also implements IOrderFields so order-handling code can consume it
    /// alongside other results that implement that interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Order
        : IEquatable<UpdateOrderItem_Orders_UpdateOrderItem_Order>, IUpdateOrderItem_Orders_UpdateOrderItem_Order, IUpdateOrderItem_Orders_UpdateOrderItem,
            IOrderFields
    {
        /// <summary>
        /// Takes 24 values and stores them as given. Only Price and the three lists are declared
        /// non-nullable; every other field may be null.
        /// </summary>
        public UpdateOrderItem_Orders_UpdateOrderItem_Order(
            string? status,
            string? firstName,
            string? lastName,
            string? email,
            string? company,
            string? phone,
            string? city,
            string? street,
            string? postalCode,
            string? houseNumber,
            bool? agreeNewsLetter,
            bool? agreeTermsAndConditions,
            bool? informCheapSecondRace,
            string? country,
            string? vat,
            string? coC,
            decimal price,
            DateTimeOffset? expiresAt,
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets> tickets,
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> orderProducts,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location? location,
            global::System.Collections.Generic.IReadOnlyList<string> voucherCodes,
            string? checkoutId,
            string? sellerId)
        {
            Status = status;
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            Company = company;
            Phone = phone;
            City = city;
            Street = street;
            PostalCode = postalCode;
            HouseNumber = houseNumber;
            AgreeNewsLetter = agreeNewsLetter;
            AgreeTermsAndConditions = agreeTermsAndConditions;
            InformCheapSecondRace = informCheapSecondRace;
            Country = country;
            Vat = vat;
            CoC = coC;
            Price = price;
            ExpiresAt = expiresAt;
            Tickets = tickets;
            OrderProducts = orderProducts;
            // Location is a single optional nested object typed with an interface from the
            // AddProductToOrder result, so it may be null.
            Location = location;
            VoucherCodes = voucherCodes;
            CheckoutId = checkoutId;
            SellerId = sellerId;
        }

        public string? Status { get; }

        public string? FirstName { get; }

        public string? LastName { get; }

        public string? Email { get; }

        public string? Company { get; }

        public string? Phone { get; }

        public string? City { get; }

        public string? Street { get; }

        public string? PostalCode { get; }

        public string? HouseNumber { get; }

        public bool? AgreeNewsLetter { get; }

        public bool? AgreeTermsAndConditions { get; }

        public bool? InformCheapSecondRace { get; }

        public string? Country { get; }

        public string? Vat { get; }

        public string? CoC { get; }

        public decimal Price { get; }

        public DateTimeOffset? ExpiresAt { get; }

        public global::System.Collections.Generic.IReadOnlyList<
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets> Tickets { get; }

        public global::System.Collections.Generic.IReadOnlyList<
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> OrderProducts { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location? Location { get; }

        public global::System.Collections.Generic.IReadOnlyList<string?> VoucherCodes { get; }

        public string? CheckoutId { get; }

        public string? SellerId { get; }

        /// <inheritdoc cref="object.Equals(object?)" />
        public virtual bool Equals(
            global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Order? other)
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

            // Every string field uses the both-null-or-equal pattern, so null never matches a
            // non-null value. The nullable bools use Nullable<bool>.Equals, under which null
            // equals null and neither true nor false equals null. ExpiresAt compares
            // DateTimeOffset instants, so 12:00 at +01:00 equals 11:00 at +00:00. Location is
            // compared through its own Equals, and the three lists through SequenceEqual.
            if ((Status is null && other.Status is null || Status is not null && Status.Equals(other.Status))
                && (FirstName is null && other.FirstName is null || FirstName is not null && FirstName.Equals(other.FirstName))
                && (LastName is null && other.LastName is null || LastName is not null && LastName.Equals(other.LastName))
                && (Email is null && other.Email is null || Email is not null && Email.Equals(other.Email))
                && (Company is null && other.Company is null ||
                    Company is not null && Company.Equals(other.Company))
                && (Phone is null && other.Phone is null || Phone is not null && Phone.Equals(other.Phone))
                && (City is null && other.City is null || City is not null && City.Equals(other.City))
                && (Street is null && other.Street is null ||
                    Street is not null && Street.Equals(other.Street))
                && (PostalCode is null && other.PostalCode is null ||
                    PostalCode is not null && PostalCode.Equals(other.PostalCode))
                && (HouseNumber is null && other.HouseNumber is null ||
                    HouseNumber is not null && HouseNumber.Equals(other.HouseNumber))
                && AgreeNewsLetter.Equals(other.AgreeNewsLetter)
                && AgreeTermsAndConditions.Equals(other.AgreeTermsAndConditions)
                && InformCheapSecondRace.Equals(other.InformCheapSecondRace)
                && (Country is null && other.Country is null ||
                    Country is not null && Country.Equals(other.Country))
                && (Vat is null && other.Vat is null || Vat is not null && Vat.Equals(other.Vat))
                && (CoC is null && other.CoC is null || CoC is not null && CoC.Equals(other.CoC))
                && Price.Equals(other.Price)
                && (!ExpiresAt.HasValue && !other.ExpiresAt.HasValue ||
                    ExpiresAt.HasValue && ExpiresAt.Equals(other.ExpiresAt))
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Tickets, other.Tickets)
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    OrderProducts,
                    other.OrderProducts)
                && (Location is null && other.Location is null || Location is not null &&
                    Location.Equals(other.Location))
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(VoucherCodes, other.VoucherCodes)
                && (CheckoutId is null && other.CheckoutId is null ||
                    CheckoutId is not null && CheckoutId.Equals(other.CheckoutId))
                && (SellerId is null && other.SellerId is null ||
                    SellerId is not null && SellerId.Equals(other.SellerId)))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc cref="object.Equals(object?)" />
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

            // The cast cannot fail after the runtime-type check, so the typed overload decides the
            // result.
            return Equals((UpdateOrderItem_Orders_UpdateOrderItem_Order)obj);
        }

        /// <inheritdoc cref="object.GetHashCode()" />
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;

                // Most optional fields are skipped when null, while FirstName, LastName and Email
                // use ?? 0 instead. Both forms leave the hash unchanged for null, because 397 * 0
                // is 0 and x ^ 0 is x.
                if (Status is not null)
                {
                    hashCode ^= 397 * Status.GetHashCode();
                }

                hashCode ^= 397 * (FirstName?.GetHashCode() ?? 0);

                hashCode ^= 397 * (LastName?.GetHashCode() ?? 0);

                hashCode ^= 397 * (Email?.GetHashCode() ?? 0);

                if (Company is not null)
                {
                    hashCode ^= 397 * Company.GetHashCode();
                }

                if (Phone is not null)
                {
                    hashCode ^= 397 * Phone.GetHashCode();
                }

                if (City is not null)
                {
                    hashCode ^= 397 * City.GetHashCode();
                }

                if (Street is not null)
                {
                    hashCode ^= 397 * Street.GetHashCode();
                }

                if (PostalCode is not null)
                {
                    hashCode ^= 397 * PostalCode.GetHashCode();
                }

                if (HouseNumber is not null)
                {
                    hashCode ^= 397 * HouseNumber.GetHashCode();
                }

                // For a nullable bool, GetHashCode returns the underlying bool's hash. A flag
                // therefore adds 397 when true and nothing when false, the same as when it is
                // null.
                if (AgreeNewsLetter.HasValue)
                {
                    hashCode ^= 397 * AgreeNewsLetter.GetHashCode();
                }

                if (AgreeTermsAndConditions.HasValue)
                {
                    hashCode ^= 397 * AgreeTermsAndConditions.GetHashCode();
                }

                if (InformCheapSecondRace.HasValue)
                {
                    hashCode ^= 397 * InformCheapSecondRace.GetHashCode();
                }

                if (Country is not null)
                {
                    hashCode ^= 397 * Country.GetHashCode();
                }

                if (Vat is not null)
                {
                    hashCode ^= 397 * Vat.GetHashCode();
                }

                if (CoC is not null)
                {
                    hashCode ^= 397 * CoC.GetHashCode();
                }

                hashCode ^= 397 * Price.GetHashCode();

                // DateTimeOffset hashes by its UTC instant, which matches the instant-based
                // comparison in Equals. Two expiries with different offsets but the same moment
                // therefore hash alike.
                if (ExpiresAt.HasValue)
                {
                    hashCode ^= 397 * ExpiresAt.GetHashCode();
                }

                // Both the list and each entry are null-checked before hashing, so a null entry
                // leaves the hash unchanged.
                if (Tickets is not null)
                {
                    foreach (var item_7 in Tickets)
                    {
                        if (item_7 is not null)
                        {
                            hashCode ^= 397 * item_7.GetHashCode();
                        }
                    }
                }

                if (OrderProducts is not null)
                {
                    foreach (var item_8 in OrderProducts)
                    {
                        if (item_8 is not null)
                        {
                            hashCode ^= 397 * item_8.GetHashCode();
                        }
                    }
                }

                if (Location is not null)
                {
                    hashCode ^= 397 * Location.GetHashCode();
                }

                // Each voucher code adds 397 times its string hash. With XOR, two identical codes
                // in the list cancel out, and the order of the codes does not change the result.
                if (VoucherCodes is not null)
                {
                    foreach (var item_21 in VoucherCodes)
                    {
                        hashCode ^= 397 * item_21.GetHashCode();
                    }
                }

                if (CheckoutId is not null)
                {
                    hashCode ^= 397 * CheckoutId.GetHashCode();
                }

                if (SellerId is not null)
                {
                    hashCode ^= 397 * SellerId.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}

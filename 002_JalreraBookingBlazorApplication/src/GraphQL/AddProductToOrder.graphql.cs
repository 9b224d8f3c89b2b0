/*
 * Five immutable classes hold the objects returned for the AddProductToOrder operation: a race
 * ticket, an order product line, a location, a race and an experience. Each constructor copies its
 * arguments into get-only properties, so an instance never changes after it is built. Each class
 * implements IEquatable of itself plus a matching interface, and both Equals overloads lead into
 * one typed comparison of every property. Nested objects are held through interfaces and compared
 * by their own Equals. Lists are handed to StrawberryShake's ComparisonHelper, and GetHashCode
 * folds the same properties together with XOR.
 */
using System;
using System.Collections.Generic;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Ticket holding two names, a driver name, an optional amount, a decimal price, two string ids
    /// and nested race and experience objects. FirstName, LastName and DriverName are compared and
    /// hashed without null checks, so they must be non-null. TicketTypeId, EventId, Race and
    /// Experience may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket : global::System.IEquatable<AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket>, IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket
    {
        /// <summary>
        /// The non-nullable string parameters are not checked at run time; with nullable enabled
        /// the compiler only warns, and a null that gets through makes Equals and GetHashCode throw
        /// NullReferenceException.
        /// </summary>
        public AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket(
            global::System.String firstName,
            global::System.String lastName,
            global::System.String driverName,
            global::System.Int32? amount,
            global::System.Decimal price,
            global::System.String ticketTypeId,
            global::System.String eventId,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race race,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience experience)
        {
            FirstName = firstName;
            LastName = lastName;
            DriverName = driverName;
            Amount = amount;
            Price = price;
            TicketTypeId = ticketTypeId;
            EventId = eventId;
            Race = race;
            Experience = experience;
        }

        public global::System.String FirstName { get; }

        public global::System.String LastName { get; }

        public global::System.String DriverName { get; }

        /// <summary>
        /// Nullable, unlike the int Amount of an order product; two null amounts count as equal,
        /// and a null amount adds nothing to the hash.
        /// </summary>
        public global::System.Int32? Amount { get; }

        public global::System.Decimal Price { get; }

        public global::System.String TicketTypeId { get; }

        public global::System.String EventId { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race Race { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience Experience { get; }

        /// <summary>
        /// Checks run in a fixed order: null gives false, the same reference gives true, then the
        /// exact runtime types must match. This makes an instance of a derived class unequal to a
        /// base instance even though this method is virtual. Only then are all nine properties
        /// compared, stopping at the first mismatch.
        /// </summary>
        public virtual global::System.Boolean Equals(AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != this.GetType())
            {
                return false;
            }

            // Amount and Price go through Object.Equals, which boxes them; two null Amounts
            // compare equal, and decimal equality ignores trailing zeros, so 2.5m equals 2.50m.
            // The null-guarded reference properties are equal when both are null and unequal when
            // only one is.
            return FirstName.Equals(other.FirstName) &&
                LastName.Equals(other.LastName) &&
                DriverName.Equals(other.DriverName) &&
                global::System.Object.Equals(Amount, other.Amount) &&
                global::System.Object.Equals(Price, other.Price) &&
                (TicketTypeId == null && other.TicketTypeId == null ||
                    TicketTypeId != null &&
                    TicketTypeId.Equals(other.TicketTypeId)) &&
                (EventId == null && other.EventId == null ||
                    EventId != null &&
                    EventId.Equals(other.EventId)) &&
                (Race == null && other.Race == null ||
                    Race != null &&
                    Race.Equals(other.Race)) &&
                (Experience == null && other.Experience == null ||
                    Experience != null &&
                    Experience.Equals(other.Experience));
        }

        /// <summary>
        /// Repeats the null, reference and type checks before casting, so the cast that follows
        /// always succeeds; an object of any other type, including a derived one, returns false
        /// instead of reaching the typed comparison.
        /// </summary>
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

            return Equals((AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket)obj);
        }

        /// <summary>
        /// Starts at 5 and XORs in 397 times each property's hash; unchecked lets the
        /// multiplication wrap past the Int32 range instead of throwing when overflow checking is
        /// on. If FirstName's hash is 1, that step turns 5 into 5 ^ 397 = 392.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                // XOR is order-independent, so the result does not depend on the sequence of these
                // steps, only on the set of values mixed in.
                hash ^= 397 * FirstName.GetHashCode();
                hash ^= 397 * LastName.GetHashCode();
                hash ^= 397 * DriverName.GetHashCode();
                // A null Amount is skipped rather than hashed, in step with Equals treating two
                // null amounts as equal.
                if (Amount != null)
                {
                    hash ^= 397 * Amount.GetHashCode();
                }

                // Decimal hashes 2.5m and 2.50m alike, consistent with Equals treating them as
                // equal.
                hash ^= 397 * Price.GetHashCode();
                // Each possibly null reference property contributes only when present; a null one
                // leaves the running hash unchanged.
                if (TicketTypeId != null)
                {
                    hash ^= 397 * TicketTypeId.GetHashCode();
                }

                if (EventId != null)
                {
                    hash ^= 397 * EventId.GetHashCode();
                }

                if (Race != null)
                {
                    // Nested objects add whatever their own GetHashCode returns, so the nested
                    // types decide how deep the hash reaches.
                    hash ^= 397 * Race.GetHashCode();
                }

                if (Experience != null)
                {
                    hash ^= 397 * Experience.GetHashCode();
                }


                return hash;
            }
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Order line with three integer ids, an integer amount, two string ids and a nested product.
    /// The four ints have no null state and are always compared and hashed. ProductVariantId,
    /// EventId and Product are null-guarded in both Equals and GetHashCode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct : global::System.IEquatable<AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct>, IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct
    {
        /// <summary>
        /// Stores each argument as given with no checks; the product is kept by reference.
        /// </summary>
        public AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct(
            global::System.Int32 id,
            global::System.Int32 productId,
            global::System.Int32 orderId,
            global::System.Int32 amount,
            global::System.String productVariantId,
            global::System.String eventId,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product product)
        {
            Id = id;
            ProductId = productId;
            OrderId = orderId;
            Amount = amount;
            ProductVariantId = productVariantId;
            EventId = eventId;
            Product = product;

        }

        public global::System.Int32 Id { get; }

        public global::System.Int32 ProductId { get; }

        public global::System.Int32 OrderId { get; }

        /// <summary>
        /// Non-nullable here, unlike the race ticket's Amount, so it always takes part in both
        /// equality and hash.
        /// </summary>
        public global::System.Int32 Amount { get; }

        public global::System.String ProductVariantId { get; }

        public global::System.String EventId { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product Product { get; }

        /// <summary>
        /// Same check order as the race ticket: null, reference, exact runtime type, then
        /// properties in declaration order, stopping at the first difference.
        /// </summary>
        public virtual global::System.Boolean Equals(AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct? other)
        {
            if (other == null)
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

            // The int properties go through Object.Equals, which boxes both sides and compares
            // their values. The string ids and Product count as equal when both are null.
            return global::System.Object.Equals(Id, other.Id) &&
                global::System.Object.Equals(ProductId, other.ProductId) &&
                global::System.Object.Equals(OrderId, other.OrderId) &&
                global::System.Object.Equals(Amount, other.Amount) &&
                (ProductVariantId == null && other.ProductVariantId == null ||
                    ProductVariantId != null &&
                    ProductVariantId.Equals(other.ProductVariantId)) &&
                (EventId == null && other.EventId == null ||
                    EventId != null &&
                    EventId.Equals(other.EventId)) &&
                (Product == null && other.Product == null ||
                    Product != null &&
                    Product.Equals(other.Product));
        }

        /// <summary>
        /// Guards before the cast so a wrong type yields false; the typed overload then runs its
        /// own checks again.
        /// </summary>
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

            return Equals((AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct)obj);
        }

        /// <summary>
        /// Same seed 5 and multiplier 397. An int hashes to its own value, so an Id of 1 turns 5
        /// into 392, while an Id of 0 leaves it at 5 because 397 * 0 is 0.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductId.GetHashCode();
                hash ^= 397 * OrderId.GetHashCode();
                hash ^= 397 * Amount.GetHashCode();
                // ProductVariantId, EventId and Product are skipped when null, matching how Equals
                // treats them.
                if (ProductVariantId != null)
                {
                    hash ^= 397 * ProductVariantId.GetHashCode();
                }

                if (EventId != null)
                {
                    hash ^= 397 * EventId.GetHashCode();
                }

                if (Product != null)
                {
                    hash ^= 397 * Product.GetHashCode();
                }


                return hash;
            }
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Location with eight strings and an int sort order. Id and Name are compared and hashed
    /// without null checks and so must be non-null. The six other strings may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_Location_Location : global::System.IEquatable<AddProductToOrder_Orders_AddProductToOrder_Location_Location>, IAddProductToOrder_Orders_AddProductToOrder_Location_Location
    {
        /// <summary>
        /// Copies all nine arguments into get-only properties with no validation.
        /// </summary>
        public AddProductToOrder_Orders_AddProductToOrder_Location_Location(
            global::System.String id,
            global::System.String name,
            global::System.String externalBookingUrl,
            global::System.String phoneNumber,
            global::System.String email,
            global::System.String imageUrl,
            global::System.String videoUrl,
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

        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public global::System.String ExternalBookingUrl { get; }

        public global::System.String PhoneNumber { get; }

        public global::System.String Email { get; }

        public global::System.String ImageUrl { get; }

        public global::System.String VideoUrl { get; }

        public global::System.Int32 SortOrder { get; }

        public global::System.String SellerId { get; }

        /// <summary>
        /// String properties use string.Equals, which is ordinal and case-sensitive, so two emails
        /// that differ only in letter case make the locations unequal.
        /// </summary>
        public virtual global::System.Boolean Equals(AddProductToOrder_Orders_AddProductToOrder_Location_Location? other)
        {
            if (other == null)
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

            // Id and Name are dereferenced directly, so a null in either on this instance throws
            // NullReferenceException, while a null only on the other side just yields false.
            return Id.Equals(other.Id) &&
                Name.Equals(other.Name) &&
                (ExternalBookingUrl == null && other.ExternalBookingUrl == null ||
                    ExternalBookingUrl != null &&
                    ExternalBookingUrl.Equals(other.ExternalBookingUrl)) &&
                (PhoneNumber == null && other.PhoneNumber == null ||
                    PhoneNumber != null &&
                    PhoneNumber.Equals(other.PhoneNumber)) &&
                (Email == null && other.Email == null ||
                    Email != null &&
                    Email.Equals(other.Email)) &&
                (ImageUrl == null && other.ImageUrl == null ||
                    ImageUrl != null &&
                    ImageUrl.Equals(other.ImageUrl)) &&
                (VideoUrl == null && other.VideoUrl == null ||
                    VideoUrl != null &&
                    VideoUrl.Equals(other.VideoUrl)) &&
                global::System.Object.Equals(SortOrder, other.SortOrder) &&
                (SellerId == null && other.SellerId == null ||
                    SellerId != null &&
                    SellerId.Equals(other.SellerId));
        }

        /// <summary>
        /// Type-checks before the cast and then defers to the typed overload, which repeats the
        /// same guards.
        /// </summary>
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

            return Equals((AddProductToOrder_Orders_AddProductToOrder_Location_Location)obj);
        }

        /// <summary>
        /// Strings hash by content, consistent with the ordinal comparison in Equals. String hashes
        /// are randomized per process on .NET Core and later, so these values must not be stored or
        /// sent between processes.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                if (ExternalBookingUrl != null)
                {
                    hash ^= 397 * ExternalBookingUrl.GetHashCode();
                }

                if (PhoneNumber != null)
                {
                    hash ^= 397 * PhoneNumber.GetHashCode();
                }

                if (Email != null)
                {
                    hash ^= 397 * Email.GetHashCode();
                }

                if (ImageUrl != null)
                {
                    hash ^= 397 * ImageUrl.GetHashCode();
                }

                if (VideoUrl != null)
                {
                    hash ^= 397 * VideoUrl.GetHashCode();
                }

                // SortOrder sits between the optional strings but, being an int, is always mixed
                // in; since XOR ignores order, its position has no effect on the result.
                hash ^= 397 * SortOrder.GetHashCode();
                if (SellerId != null)
                {
                    hash ^= 397 * SellerId.GetHashCode();
                }

                return hash;
            }
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Race with capacity counts, a start and end time, a difficulty, a nested circuit and a list
    /// of race experiences. The list is the only collection and is compared through
    /// ComparisonHelper.SequenceEqual.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race : global::System.IEquatable<AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race>, IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race
    {
        /// <summary>
        /// The raceExperiences list is stored by reference, not copied. Changes made through
        /// another reference to it show up here and in Equals and GetHashCode.
        /// </summary>
        public AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race(
            global::System.String id,
            global::System.Int32 freeCapacity,
            global::System.Int32 maximumCapacity,
            global::System.DateTimeOffset start,
            global::System.DateTimeOffset end,
            global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty difficulty,
            global::System.Int32 lowCapacity,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit circuit,
            IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> raceExperiences)
        {
            Id = id;
            FreeCapacity = freeCapacity;
            MaximumCapacity = maximumCapacity;
            Start = start;
            End = end;
            Difficulty = difficulty;
            LowCapacity = lowCapacity;
            Circuit = circuit;
            RaceExperiences = raceExperiences;
        }

        public global::System.String Id { get; }

        public global::System.Int32 FreeCapacity { get; }

        public global::System.Int32 MaximumCapacity { get; }

        public global::System.DateTimeOffset Start { get; }

        public global::System.DateTimeOffset End { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Difficulty { get; }

        public global::System.Int32 LowCapacity { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit Circuit { get; }

        public IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> RaceExperiences { get; }

        /// <summary>
        /// Same order of guards as the other types: null, reference, exact runtime type, then
        /// property comparison.
        /// </summary>
        public virtual global::System.Boolean Equals(AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race? other)
        {
            if (other == null)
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

            // Start and End use DateTimeOffset.Equals, which compares UTC instants, so 10:00 at
            // +01:00 equals 09:00 at +00:00. Difficulty compares enum values, and Circuit is equal
            // when both are null. RaceExperiences is handed to ComparisonHelper.SequenceEqual
            // last, so it runs only when everything else matches.
            return Id.Equals(other.Id) &&
                global::System.Object.Equals(FreeCapacity, other.FreeCapacity) &&
                global::System.Object.Equals(MaximumCapacity, other.MaximumCapacity) &&
                Start.Equals(other.Start) &&
                End.Equals(other.End) &&
                Difficulty.Equals(other.Difficulty) &&
                global::System.Object.Equals(LowCapacity, other.LowCapacity) &&
                (Circuit == null && other.Circuit == null ||
                    Circuit != null &&
                    Circuit.Equals(other.Circuit)) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(RaceExperiences, other.RaceExperiences);
        }

        /// <summary>
        /// Rejects null and other types before casting, then relies on the typed comparison.
        /// </summary>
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

            return Equals((AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race)obj);
        }

        /// <summary>
        /// DateTimeOffset also hashes by its UTC instant, so two times that Equals treats as equal
        /// hash alike.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * FreeCapacity.GetHashCode();
                hash ^= 397 * MaximumCapacity.GetHashCode();
                hash ^= 397 * Start.GetHashCode();
                hash ^= 397 * End.GetHashCode();
                hash ^= 397 * Difficulty.GetHashCode();
                hash ^= 397 * LowCapacity.GetHashCode();
                if (Circuit != null)
                {
                    hash ^= 397 * Circuit.GetHashCode();
                }

                // Both the list and each item are null-checked, so a null list or null entries add
                // nothing instead of throwing.
                if (RaceExperiences != null)
                {
                    {
                        // Every item is XORed in with the same multiplier, so reordering the list
                        // leaves the hash unchanged.
                        foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences item in RaceExperiences)
                        {
                            if (item != null)
                            {
                                hash ^= 397 * item.GetHashCode();
                            }
                        }
                    }
                }


                return hash;
            }
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Experience with an id, a ticket type name, a price, two image URLs, five lists, a sort
    /// order, a difficulty flag and another id string. Id and VivenuTicketTypeName are dereferenced
    /// without checks, so they must be non-null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience : global::System.IEquatable<AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience>, IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience
    {
        /// <summary>
        /// All five lists are stored by reference as given; GetHashCode later iterates each of them
        /// directly, so none of them may be null.
        /// </summary>
        public AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience(
            global::System.String id,
            global::System.String vivenuTicketTypeName,
            global::System.Decimal price,
            global::System.String thumbnailImageUrl,
            global::System.String bannerImageUrl,
            IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> optionsIcons,
            IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> infoIcons,
            IReadOnlyList<global::System.String> faqItems,
            IReadOnlyList<global::System.String> atmosphereImages,
            global::System.Int32 sortOrder,
            global::System.Boolean hasDifficulty,
            IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> groups,
            global::System.String alsoShowExperienceId)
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

        public global::System.String Id { get; }

        public global::System.String VivenuTicketTypeName { get; }

        public global::System.Decimal Price { get; }

        public global::System.String ThumbnailImageUrl { get; }

        public global::System.String BannerImageUrl { get; }

        public IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> OptionsIcons { get; }

        public IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> InfoIcons { get; }

        public IReadOnlyList<global::System.String> FaqItems { get; }

        public IReadOnlyList<global::System.String> AtmosphereImages { get; }

        public global::System.Int32 SortOrder { get; }

        public global::System.Boolean HasDifficulty { get; }

        public IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> Groups { get; }

        public global::System.String AlsoShowExperienceId { get; }

        /// <summary>
        /// Same guard sequence as the other types before any property is read.
        /// </summary>
        public virtual global::System.Boolean Equals(AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience? other)
        {
            if (other == null)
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

            // The five lists go to ComparisonHelper.SequenceEqual in declaration order. Since the
            // chain stops at the first false, a differing Id or price skips every list comparison.
            return Id.Equals(other.Id) &&
                VivenuTicketTypeName.Equals(other.VivenuTicketTypeName) &&
                global::System.Object.Equals(Price, other.Price) &&
                (ThumbnailImageUrl == null && other.ThumbnailImageUrl == null ||
                    ThumbnailImageUrl != null &&
                    ThumbnailImageUrl.Equals(other.ThumbnailImageUrl)) &&
                (BannerImageUrl == null && other.BannerImageUrl == null ||
                    BannerImageUrl != null &&
                    BannerImageUrl.Equals(other.BannerImageUrl)) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(OptionsIcons, other.OptionsIcons) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(InfoIcons, other.InfoIcons) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(FaqItems, other.FaqItems) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AtmosphereImages, other.AtmosphereImages) &&
                global::System.Object.Equals(SortOrder, other.SortOrder) &&
                global::System.Object.Equals(HasDifficulty, other.HasDifficulty) &&
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Groups, other.Groups) &&
                (AlsoShowExperienceId == null && other.AlsoShowExperienceId == null ||
                    AlsoShowExperienceId != null &&
                    AlsoShowExperienceId.Equals(other.AlsoShowExperienceId));
        }

        /// <summary>
        /// Type-checks before the cast, then defers to the typed overload.
        /// </summary>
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

            return Equals((AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience)obj);
        }

        /// <summary>
        /// Unlike the race type, the lists here are iterated with no null check on the list or its
        /// items. A null list or a null entry throws NullReferenceException while the hash is
        /// computed.
        /// </summary>
        public override global::System.Int32 GetHashCode()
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

                // Icon items are hashed by their own GetHashCode, and XOR makes the result
                // independent of list order, so a list of a then b hashes the same as b then a.
                foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons item in OptionsIcons)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons item in InfoIcons)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                // FaqItems and AtmosphereImages hold strings, so each entry hashes by content; an
                // empty list contributes nothing and leaves the running hash as it was.
                foreach (string item in FaqItems)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                foreach (string item in AtmosphereImages)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                hash ^= 397 * SortOrder.GetHashCode();
                // A bool hashes to 1 for true and 0 for false. A false HasDifficulty leaves the
                // hash unchanged because 397 * 0 is 0, while true XORs in 397.
                hash ^= 397 * HasDifficulty.GetHashCode();
                foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups item in Groups)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                // AlsoShowExperienceId is the only reference property after the lists that is
                // null-guarded, in step with the both-null case in Equals.
                if (AlsoShowExperienceId != null)
                {
                    hash ^= 397 * AlsoShowExperienceId.GetHashCode();
                }


                return hash;
            }
        }
    }
}

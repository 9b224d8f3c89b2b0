using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Implements converter from the object model to a simple .NET type.
    /// </summary>
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicket
        : global::System.IEquatable<UpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicket>
        , IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicket
    {
        /// <summary>
        /// Initializes a new instance of <see cref="global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicket"/>.
        /// </summary>
        public UpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicket(
            global::System.String firstName,
            global::System.String lastName,
            global::System.String driverName,
            global::System.Nullable<int> amount,
            global::System.Decimal price,
            global::System.String ticketTypeId,
            global::System.String eventId,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race race,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience experience
        )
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

        /// <inheritdoc />
        public global::System.String FirstName { get; }

        /// <inheritdoc />
        public global::System.String LastName { get; }

        /// <inheritdoc />
        public global::System.String DriverName { get; }

        /// <inheritdoc />
        public global::System.Nullable<int> Amount { get; }

        /// <inheritdoc />
        public global::System.Decimal Price { get; }

        /// <inheritdoc />
        public global::System.String TicketTypeId { get; }

        /// <inheritdoc />
        public global::System.String EventId { get; }

        /// <inheritdoc />
        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race Race { get; }

        /// <inheritdoc />
        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience Experience { get; }

        /// <inheritdoc />
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicket? other)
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

            if (FirstName.Equals(other.FirstName, global::System.StringComparison.Ordinal) &&
                LastName.Equals(other.LastName, global::System.StringComparison.Ordinal) &&
                DriverName.Equals(other.DriverName, global::System.StringComparison.Ordinal) &&
                global::System.Object.Equals(Amount, other.Amount) &&
                global::System.Object.Equals(Price, other.Price) &&
                ((TicketTypeId is null && other.TicketTypeId is null) || TicketTypeId is not null && TicketTypeId.Equals(other.TicketTypeId)) &&
                ((EventId is null && other.EventId is null) || EventId is not null && EventId.Equals(other.EventId)) &&
                ((Race is null && other.Race is null) || Race is not null && Race.Equals(other.Race)) &&
                ((Experience is null && other.Experience is null) || Experience is not null && Experience.Equals(other.Experience)))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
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

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicket)obj);
        }

        /// <inheritdoc />
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                
                hash = hash ^ (397 * FirstName.GetHashCode());
                hash = hash ^ (397 * LastName.GetHashCode());
                hash = hash ^ (397 * DriverName.GetHashCode());
                if (Amount != default) {
                    hash = hash ^ (397 * Amount.GetHashCode());
                }

                hash = hash ^ (397 * Price.GetHashCode());
                if (TicketTypeId is not null) {
                    hash = hash ^ (397 * TicketTypeId.GetHashCode());
                }

                if (EventId is not null) {
                    hash = hash ^ (397 * EventId.GetHashCode());
                }

                if (Race is not null) {
                    hash = hash ^ (397 * Race.GetHashCode());
                }

                if (Experience is not null) {
                    hash = hash ^ (397 * Experience.GetHashCode());
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Implements converter from the object model to a simple .NET type.
    /// </summary>
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProduct
        : global::System.IEquatable<UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProduct>
        , IUpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProduct
    {
        /// <summary>
        /// Initializes a new instance of <see cref="global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProduct"/>.
        /// </summary>
        public UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProduct(
            global::System.Int32 id,
            global::System.Int32 productId,
            global::System.Int32 orderId,
            global::System.Int32 amount,
            global::System.String productVariantId,
            global::System.String eventId,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product product
        )
        {
            Id = id;
            ProductId = productId;
            OrderId = orderId;
            Amount = amount;
            ProductVariantId = productVariantId;
            EventId = eventId;
            Product = product;
        }

        /// <inheritdoc />
        public global::System.Int32 Id { get; }

        /// <inheritdoc />
        public global::System.Int32 ProductId { get; }

        /// <inheritdoc />
        public global::System.Int32 OrderId { get; }

        /// <inheritdoc />
        public global::System.Int32 Amount { get; }

        /// <inheritdoc />
        public global::System.String ProductVariantId { get; }

        /// <inheritdoc />
        public global::System.String EventId { get; }

        /// <inheritdoc />
        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product Product { get; }

        /// <inheritdoc />
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProduct? other)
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

            if (global::System.Object.Equals(Id, other.Id) &&
                global::System.Object.Equals(ProductId, other.ProductId) &&
                global::System.Object.Equals(OrderId, other.OrderId) &&
                global::System.Object.Equals(Amount, other.Amount) &&
                ((ProductVariantId is null && other.ProductVariantId is null) || ProductVariantId is not null && ProductVariantId.Equals(other.ProductVariantId)) &&
                ((EventId is null && other.EventId is null) || EventId is not null && EventId.Equals(other.EventId)) &&
                ((Product is null && other.Product is null) || Product is not null && Product.Equals(other.Product)))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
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

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProduct)obj);
        }

        /// <inheritdoc />
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash = hash ^ (397 * Id.GetHashCode());
                hash = hash ^ (397 * ProductId.GetHashCode());
                hash = hash ^ (397 * OrderId.GetHashCode());
                hash = hash ^ (397 * Amount.GetHashCode());
                if (ProductVariantId is not null) {
                    hash = hash ^ (397 * ProductVariantId.GetHashCode());
                }

                if (EventId is not null) {
                    hash = hash ^ (397 * EventId.GetHashCode());
                }

                if (Product is not null) {
                    hash = hash ^ (397 * Product.GetHashCode());
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Implements converter from the object model to a simple .NET type.
    /// </summary>
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Location_Location
        : global::System.IEquatable<UpdateOrderItem_Orders_UpdateOrderItem_Location_Location>
        , IUpdateOrderItem_Orders_UpdateOrderItem_Location_Location
    {
        /// <summary>
        /// Initializes a new instance of <see cref="global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Location_Location"/>.
        /// </summary>
        public UpdateOrderItem_Orders_UpdateOrderItem_Location_Location(
            global::System.String id,
            global::System.String name,
            global::System.String externalBookingUrl,
            global::System.String phoneNumber,
            global::System.String email,
            global::System.String imageUrl,
            global::System.String videoUrl,
            global::System.Int32 sortOrder,
            global::System.String sellerId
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

        /// <inheritdoc />
        public global::System.String Id { get; }

        /// <inheritdoc />
        public global::System.String Name { get; }

        /// <inheritdoc />
        public global::System.String ExternalBookingUrl { get; }

        /// <inheritdoc />
        public global::System.String PhoneNumber { get; }

        /// <inheritdoc />
        public global::System.String Email { get; }

        /// <inheritdoc />
        public global::System.String ImageUrl { get; }

        /// <inheritdoc />
        public global::System.String VideoUrl { get; }

        /// <inheritdoc />
        public global::System.Int32 SortOrder { get; }

        /// <inheritdoc />
        public global::System.String SellerId { get; }

        /// <inheritdoc />
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Location_Location? other)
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

            if (Id.Equals(other.Id, global::System.StringComparison.Ordinal) &&
                Name.Equals(other.Name, global::System.StringComparison.Ordinal) &&
                ((ExternalBookingUrl is null && other.ExternalBookingUrl is null) || ExternalBookingUrl is not null && ExternalBookingUrl.Equals(other.ExternalBookingUrl)) &&
                ((PhoneNumber is null && other.PhoneNumber is null) || PhoneNumber is not null && PhoneNumber.Equals(other.PhoneNumber)) &&
                ((Email is null && other.Email is null) || Email is not null && Email.Equals(other.Email)) &&
                ((ImageUrl is null && other.ImageUrl is null) || ImageUrl is not null && ImageUrl.Equals(other.ImageUrl)) &&
                ((VideoUrl is null && other.VideoUrl is null) || VideoUrl is not null && VideoUrl.Equals(other.VideoUrl)) &&
                global::System.Object.Equals(SortOrder, other.SortOrder) &&
                ((SellerId is null && other.SellerId is null) || SellerId is not null && SellerId.Equals(other.SellerId)))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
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

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Location_Location)obj);
        }

        /// <inheritdoc />
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                
                hash = hash ^ (397 * Id.GetHashCode());
                hash = hash ^ (397 * Name.GetHashCode());
                if (ExternalBookingUrl is not null) {
                    hash = hash ^ (397 * ExternalBookingUrl.GetHashCode());
                }

                if (PhoneNumber is not null) {
                    hash = hash ^ (397 * PhoneNumber.GetHashCode());
                }

                if (Email is not null) {
                    hash = hash ^ (397 * Email.GetHashCode());
                }

                if (ImageUrl is not null) {
                    hash = hash ^ (397 * ImageUrl.GetHashCode());
                }

                if (VideoUrl is not null) {
                    hash = hash ^ (397 * VideoUrl.GetHashCode());
                }

                hash = hash ^ (397 * SortOrder.GetHashCode());
                if (SellerId is not null) {
                    hash = hash ^ (397 * SellerId.GetHashCode());
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Implements converter from the object model to a simple .NET type.
    /// </summary>
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Race
        : global::System.IEquatable<UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Race>
        , IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Race
    {
        /// <summary>
        /// Initializes a new instance of <see cref="global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Race"/>.
        /// </summary>
        public UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Race(
            global::System.String id,
            global::System.Int32 freeCapacity,
            global::System.Int32 maximumCapacity,
            global::System.DateTimeOffset start,
            global::System.DateTimeOffset end,
            global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty difficulty,
            global::System.Int32 lowCapacity,
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit circuit,
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> raceExperiences
        )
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

        /// <inheritdoc />
        public global::System.String Id { get; }

        /// <inheritdoc />
        public global::System.Int32 FreeCapacity { get; }

        /// <inheritdoc />
        public global::System.Int32 MaximumCapacity { get; }

        /// <inheritdoc />
        public global::System.DateTimeOffset Start { get; }

        /// <inheritdoc />
        public global::System.DateTimeOffset End { get; }

        /// <inheritdoc />
        public global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Difficulty { get; }

        /// <inheritdoc />
        public global::System.Int32 LowCapacity { get; }

        /// <inheritdoc />
        public global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit Circuit { get; }

        /// <inheritdoc />
        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> RaceExperiences { get; }

        /// <inheritdoc />
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Race? other)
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

            if (Id.Equals(other.Id, global::System.StringComparison.Ordinal) &&
                global::System.Object.Equals(FreeCapacity, other.FreeCapacity) &&
                global::System.Object.Equals(MaximumCapacity, other.MaximumCapacity) &&
                Start.Equals(other.Start) &&
                End.Equals(other.End) &&
                Difficulty.Equals(other.Difficulty) &&
                global::System.Object.Equals(LowCapacity, other.LowCapacity) &&
                ((Circuit is null && other.Circuit is null) || Circuit is not null && Circuit.Equals(other.Circuit)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(RaceExperiences, other.RaceExperiences))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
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

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Race)obj);
        }

        /// <inheritdoc />
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                
                hash = hash ^ (397 * Id.GetHashCode());
                hash = hash ^ (397 * FreeCapacity.GetHashCode());
                hash = hash ^ (397 * MaximumCapacity.GetHashCode());
                hash = hash ^ (397 * Start.GetHashCode());
                hash = hash ^ (397 * End.GetHashCode());
                hash = hash ^ (397 * Difficulty.GetHashCode());
                hash = hash ^ (397 * LowCapacity.GetHashCode());
                if (Circuit is not null) {
                    hash = hash ^ (397 * Circuit.GetHashCode());
                }

                if (RaceExperiences is not null) {
                    foreach (var item in RaceExperiences) {
                        if (item is not null) {
                            hash = hash ^ (397 * item.GetHashCode());
                        }
                    }
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Implements converter from the object model to a simple .NET type.
    /// </summary>
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience
        : global::System.IEquatable<UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience>
        , IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience
    {
        /// <summary>
        /// Initializes a new instance of <see cref="global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience"/>.
        /// </summary>
        public UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience(
            global::System.String id,
            global::System.String vivenuTicketTypeName,
            global::System.Decimal price,
            global::System.String thumbnailImageUrl,
            global::System.String bannerImageUrl,
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> optionsIcons,
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> infoIcons,
            global::System.Collections.Generic.IReadOnlyList<global::System.String> faqItems,
            global::System.Collections.Generic.IReadOnlyList<global::System.String> atmosphereImages,
            global::System.Int32 sortOrder,
            global::System.Boolean hasDifficulty,
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> groups,
            global::System.String alsoShowExperienceId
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

        /// <inheritdoc />
        public global::System.String Id { get; }

        /// <inheritdoc />
        public global::System.String VivenuTicketTypeName { get; }

        /// <inheritdoc />
        public global::System.Decimal Price { get; }

        /// <inheritdoc />
        public global::System.String ThumbnailImageUrl { get; }

        /// <inheritdoc />
        public global::System.String BannerImageUrl { get; }

        /// <inheritdoc />
        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> OptionsIcons { get; }

        /// <inheritdoc />
        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> InfoIcons { get; }

        /// <inheritdoc />
        public global::System.Collections.Generic.IReadOnlyList<global::System.String> FaqItems { get; }

        /// <inheritdoc />
        public global::System.Collections.Generic.IReadOnlyList<global::System.String> AtmosphereImages { get; }

        /// <inheritdoc />
        public global::System.Int32 SortOrder { get; }

        /// <inheritdoc />
        public global::System.Boolean HasDifficulty { get; }

        /// <inheritdoc />
        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> Groups { get; }

        /// <inheritdoc />
        public global::System.String AlsoShowExperienceId { get; }

        /// <inheritdoc />
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience? other)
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

            if (Id.Equals(other.Id, global::System.StringComparison.Ordinal) &&
                VivenuTicketTypeName.Equals(other.VivenuTicketTypeName, global::System.StringComparison.Ordinal) &&
                global::System.Object.Equals(Price, other.Price) &&
                ((ThumbnailImageUrl is null && other.ThumbnailImageUrl is null) || ThumbnailImageUrl is not null && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl)) &&
                ((BannerImageUrl is null && other.BannerImageUrl is null) || BannerImageUrl is not null && BannerImageUrl.Equals(other.BannerImageUrl)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(OptionsIcons, other.OptionsIcons) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(InfoIcons, other.InfoIcons) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(FaqItems, other.FaqItems) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AtmosphereImages, other.AtmosphereImages) &&
                global::System.Object.Equals(SortOrder, other.SortOrder) &&
                global::System.Object.Equals(HasDifficulty, other.HasDifficulty) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Groups, other.Groups) &&
                ((AlsoShowExperienceId is null && other.AlsoShowExperienceId is null) || AlsoShowExperienceId is not null && AlsoShowExperienceId.Equals(other.AlsoShowExperienceId)))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (ReferenceEquals(null, obj))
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

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience)obj);
        }

        /// <inheritdoc />
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                hash = hash ^ (397 * Id.GetHashCode());
                hash = hash ^ (397 * VivenuTicketTypeName.GetHashCode());
                hash = hash ^ (397 * Price.GetHashCode());
                if (ThumbnailImageUrl is not null) {
                    hash = hash ^ (397 * ThumbnailImageUrl.GetHashCode());
                }

                if (BannerImageUrl is not null) {
                    hash = hash ^ (397 * BannerImageUrl.GetHashCode());
                }

                foreach (var item in OptionsIcons) {
                    hash = hash ^ (397 * item.GetHashCode());
                }

                foreach (var item in InfoIcons) {
                    hash = hash ^ (397 * item.GetHashCode());
                }

                foreach (var item in FaqItems) {
                    hash = hash ^ (397 * item.GetHashCode());
                }

                foreach (var item in AtmosphereImages) {
                    hash = hash ^ (397 * item.GetHashCode());
                }

                hash = hash ^ (397 * SortOrder.GetHashCode());
                hash = hash ^ (397 * HasDifficulty.GetHashCode());
                foreach (var item in Groups) {
                    hash = hash ^ (397 * item.GetHashCode());
                }

                if (AlsoShowExperienceId is not null) {
                    hash = hash ^ (397 * AlsoShowExperienceId.GetHashCode());
                }

                return hash;
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class OrderEntity
    {
        public OrderEntity(string status = default, string firstName = default, string lastName = default, string email = default, string company = default, string phone = default, string city = default, string street = default, string postalCode = default, string houseNumber = default, bool? agreeNewsLetter = default, bool? agreeTermsAndConditions = default, bool? informCheapSecondRace = default, string country = default, string vat = default, string coC = default, decimal price = default, System.DateTimeOffset? expiresAt = default, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?> tickets = default, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?> orderProducts = default, global::StrawberryShake.EntityId? location = default, global::System.Collections.Generic.IReadOnlyList<string?> voucherCodes = default, string checkoutId = default, string sellerId = default)
        {
            this.Status = status;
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

        public System.DateTimeOffset? ExpiresAt { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? Tickets { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? OrderProducts { get; }

        public global::StrawberryShake.EntityId? Location { get; }

        public global::System.Collections.Generic.IReadOnlyList<string?>? VoucherCodes { get; }

        public string? CheckoutId { get; }

        public string? SellerId { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class RaceTicketEntity
    {
        public RaceTicketEntity(string firstName = default, string lastName = default, string driverName = default, int? amount = default, decimal price = default, string ticketTypeId = default, string eventId = default, global::StrawberryShake.EntityId? race = default, global::StrawberryShake.EntityId? experience = default)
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

        public string? FirstName { get; }

        public string? LastName { get; }

        public string? DriverName { get; }

        public int? Amount { get; }

        public decimal Price { get; }

        public string? TicketTypeId { get; }

        public string? EventId { get; }

        public global::StrawberryShake.EntityId? Race { get; }

        public global::StrawberryShake.EntityId? Experience { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class OrderProductEntity
    {
        public OrderProductEntity(int id = default, int productId = default, int orderId = default, int amount = default, string productVariantId = default, string eventId = default, global::StrawberryShake.EntityId? product = default)
        {
            Id = id;
            ProductId = productId;
            OrderId = orderId;
            Amount = amount;
            ProductVariantId = productVariantId;
            EventId = eventId;
            Product = product;
        }

        public int Id { get; }

        public int ProductId { get; }

        public int OrderId { get; }

        public int Amount { get; }

        public string? ProductVariantId { get; }

        public string? EventId { get; }

        public global::StrawberryShake.EntityId? Product { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class LocationEntity
    {
        public LocationEntity(string id = default, string name = default, string externalBookingUrl = default, string phoneNumber = default, string email = default, string imageUrl = default, string videoUrl = default, int sortOrder = default, string sellerId = default)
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

        public string? Id { get; }

        public string? Name { get; }

        public string? ExternalBookingUrl { get; }

        public string? PhoneNumber { get; }

        public string? Email { get; }

        public string? ImageUrl { get; }

        public string? VideoUrl { get; }

        public int SortOrder { get; }

        public string? SellerId { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class RaceEntity
    {
        public RaceEntity(string id = default, int freeCapacity = default, int maximumCapacity = default, System.DateTimeOffset start = default, System.DateTimeOffset end = default, global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty difficulty = global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty.None, int lowCapacity = default, global::StrawberryShake.EntityId? circuit = default, global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? raceExperiences = default)
        {
            Id = id;
            FreeCapacity = freeCapacity;
            MaximumCapacity = maximumCapacity;
            Start = start;
            End = end;
            this.Difficulty = difficulty;
            LowCapacity = lowCapacity;
            Circuit = circuit;
            RaceExperiences = raceExperiences;
        }

        public string? Id { get; }

        public int FreeCapacity { get; }

        public int MaximumCapacity { get; }

        public System.DateTimeOffset Start { get; }

        public System.DateTimeOffset End { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Difficulty { get; }

        public int LowCapacity { get; }

        public global::StrawberryShake.EntityId? Circuit { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? RaceExperiences { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class ExperienceEntity
    {
        public ExperienceEntity(string id = default, string vivenuTicketTypeName = default, decimal price = default, string thumbnailImageUrl = default, string bannerImageUrl = default, global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData?>? optionsIcons = default, global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData?>? infoIcons = default, global::System.Collections.Generic.IReadOnlyList<string?>? faqItems = default, global::System.Collections.Generic.IReadOnlyList<string?>? atmosphereImages = default, int sortOrder = default, bool hasDifficulty = default, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? groups = default, string alsoShowExperienceId = default)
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

        public string? Id { get; }

        public string? VivenuTicketTypeName { get; }

        public decimal Price { get; }

        public string? ThumbnailImageUrl { get; }

        public string? BannerImageUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData?>? OptionsIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData?>? InfoIcons { get; }

        public global::System.Collections.Generic.IReadOnlyList<string?>? FaqItems { get; }

        public global::System.Collections.Generic.IReadOnlyList<string?>? AtmosphereImages { get; }

        public int SortOrder { get; }

        public bool HasDifficulty { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? Groups { get; }

        public string? AlsoShowExperienceId { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class ProductEntity
    {
        public ProductEntity(string id = default, decimal price = default, string key = default, string imageUrl = default, int? maxAmount = default, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? locationProducts = default, global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? experienceProducts = default)
        {
            Id = id;
            Price = price;
            Key = key;
            ImageUrl = imageUrl;
            MaxAmount = maxAmount;
            LocationProducts = locationProducts;
            ExperienceProducts = experienceProducts;
        }

        public string? Id { get; }

        public decimal Price { get; }

        public string? Key { get; }

        public string? ImageUrl { get; }

        public int? MaxAmount { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? LocationProducts { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? ExperienceProducts { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class CircuitEntity
    {
        public CircuitEntity(string name = default)
        {
            Name = name;
        }

        public string? Name { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class ExperienceGroupEntity
    {
        public ExperienceGroupEntity(string id = default, int sortOrder = default, string image = default, bool visible = default, string mobileImage = default)
        {
            Id = id;
            SortOrder = sortOrder;
            Image = image;
            Visible = visible;
            MobileImage = mobileImage;
        }

        public string? Id { get; }

        public int SortOrder { get; }

        public string? Image { get; }

        public bool Visible { get; }

        public string? MobileImage { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class LocationProductEntity
    {
        public LocationProductEntity(string productVariantId = default, int locationId = default)
        {
            ProductVariantId = productVariantId;
            LocationId = locationId;
        }

        public string? ProductVariantId { get; }

        public int LocationId { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class ExperienceProductEntity
    {
        public ExperienceProductEntity(string experienceId = default)
        {
            ExperienceId = experienceId;
        }

        public string? ExperienceId { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class PaymentMethodEntity
    {
        public PaymentMethodEntity(string id = default, string name = default)
        {
            Id = id;
            Name = name;
        }

        public string? Id { get; }

        public string? Name { get; }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLanguagesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetLanguagesResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public GetLanguagesResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
        {
            get { return typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult); }
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetLanguagesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = default)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is GetLanguagesResultInfo obj0)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetLanguagesResult(
                    MapNonNullableIGetLanguages_LanguagesNonNullableArray(obj0.Languages, snapshot));
            }

            throw new global::System.ArgumentException("GetLanguagesResultInfo expected.");
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguages_Languages> MapNonNullableIGetLanguages_LanguagesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LanguageData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items_0 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguages_Languages>();

            foreach (var item_0 in list)
            {
                items_0.Add(MapNonNullableIGetLanguages_Languages(item_0, snapshot));
            }

            return items_0;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguages_Languages MapNonNullableIGetLanguages_Languages(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.LanguageData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguages_Languages? returnValue = null;

            if (data.__typename.Equals("Language", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.GetLanguages_Languages_Language(
                    data.Code ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLanguagesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetLanguagesResultInfo(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LanguageData> languages,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Languages = languages;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LanguageData> Languages { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
            => _entityIds;

        public ulong Version
            => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetLanguagesResultInfo(
                Languages,
                _entityIds,
                version);
        }
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocalizationsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetLocalizationsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public GetLocalizationsResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
        {
            get { return typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult); }
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizationsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = default)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is GetLocalizationsResultInfo obj0)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizationsResult(
                    MapNonNullableIGetLocalizations_LocalizationsNonNullableArray(obj0.Localizations, snapshot));
            }

            throw new global::System.ArgumentException("GetLocalizationsResultInfo expected.");
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizations_Localizations> MapNonNullableIGetLocalizations_LocalizationsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocalizedTermData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var items_0 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizations_Localizations>();

            foreach (var item_0 in list)
            {
                items_0.Add(MapNonNullableIGetLocalizations_Localizations(item_0, snapshot));
            }

            return items_0;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizations_Localizations MapNonNullableIGetLocalizations_Localizations(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocalizedTermData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizations_Localizations? returnValue = null;

            if (data.__typename.Equals("LocalizedTerm", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizations_Localizations_LocalizedTerm(
                    data.Context ?? throw new global::System.ArgumentNullException(),
                    data.Key ?? throw new global::System.ArgumentNullException(),
                    data.Translation ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }

    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocalizationsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetLocalizationsResultInfo(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocalizedTermData> localizations,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Localizations = localizations;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocalizedTermData> Localizations { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
            => _entityIds;

        public ulong Version
            => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetLocalizationsResultInfo(
                Localizations,
                _entityIds,
                version);
        }
    }
}

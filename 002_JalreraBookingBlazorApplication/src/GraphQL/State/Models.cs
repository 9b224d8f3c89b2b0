using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class LanguageData
    {
        public LanguageData(
            string __typename,
            string? code = null,
            string? name = null)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            Code = code;
            Name = name;
        }

        public string __typename { get; }

        public string? Code { get; }

        public string? Name { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class LocalizedTermData
    {
        public LocalizedTermData(
            string __typename,
            string? context = null,
            string? key = null,
            string? translation = null)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            Context = context;
            Key = key;
            Translation = translation;
        }

        public string __typename { get; }

        public string? Context { get; }

        public string? Key { get; }

        public string? Translation { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class OrdersMutationData
    {
        public OrdersMutationData(
            string __typename,
            global::StrawberryShake.EntityId? addProductToOrder = default,
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.CurrentOrderData? addTicketsToOrder = null,
            global::StrawberryShake.EntityId? updateOrderItem = default,
            global::StrawberryShake.EntityId? setCustomerInfo = default,
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentDetailsData? startPayment = null,
            bool? abortOrder = default)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            AddProductToOrder = addProductToOrder;
            AddTicketsToOrder = addTicketsToOrder;
            UpdateOrderItem = updateOrderItem;
            SetCustomerInfo = setCustomerInfo;
            StartPayment = startPayment;
            AbortOrder = abortOrder;
        }

        public string __typename { get; }

        public global::StrawberryShake.EntityId? AddProductToOrder { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.State.CurrentOrderData? AddTicketsToOrder { get; }

        public global::StrawberryShake.EntityId? UpdateOrderItem { get; }

        public global::StrawberryShake.EntityId? SetCustomerInfo { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentDetailsData? StartPayment { get; }

        public bool? AbortOrder { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class RaceExperienceData
    {
        public RaceExperienceData(
            string __typename,
            string? experienceId = null,
            decimal? price = default)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            ExperienceId = experienceId;
            Price = price;
        }

        public string __typename { get; }

        public string? ExperienceId { get; }

        public decimal? Price { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class ExperienceIconData
    {
        public ExperienceIconData(
            string __typename,
            string? key = null,
            string? icon = null)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            Key = key;
            Icon = icon;
        }

        public string __typename { get; }

        public string? Key { get; }

        public string? Icon { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class CurrentOrderData
    {
        public CurrentOrderData(
            string __typename,
            global::StrawberryShake.EntityId? order = default,
            string? token = null)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            Order = order;
            Token = token;
        }

        public string __typename { get; }

        public global::StrawberryShake.EntityId? Order { get; }

        public string? Token { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class PaymentDetailsData
    {
        public PaymentDetailsData(
            string __typename,
            string? type = null,
            string? redirectUrl = null,
            string? reference = null,
            string? sessionData = null,
            string? clientKey = null,
            string? environment = null,
            bool? completed = default)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            Type = type;
            RedirectUrl = redirectUrl;
            Reference = reference;
            SessionData = sessionData;
            ClientKey = clientKey;
            Environment = environment;
            Completed = completed;
        }

        public string __typename { get; }

        public string? Type { get; }

        public string? RedirectUrl { get; }

        public string? Reference { get; }

        public string? SessionData { get; }

        public string? ClientKey { get; }

        public string? Environment { get; }

        public bool? Completed { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class VoucherMutationData
    {
        public VoucherMutationData(
            string __typename,
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.VoucherValidationData? validateVoucher = null)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            ValidateVoucher = validateVoucher;
        }

        public string __typename { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.State.VoucherValidationData? ValidateVoucher { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class VoucherValidationData
    {
        public VoucherValidationData(
            string __typename,
            string? code = null,
            bool? isValid = default,
            string? errorMessage = null,
            int? maxTicketAmount = default,
            global::Jalrera.Booking.Blazor.Application.GraphQL.DiscountType? discountType = default,
            decimal? discountValue = default,
            string? issuer = null,
            string? issuerIcon = null)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            Code = code;
            IsValid = isValid;
            ErrorMessage = errorMessage;
            MaxTicketAmount = maxTicketAmount;
            DiscountType = discountType;
            DiscountValue = discountValue;
            Issuer = issuer;
            IssuerIcon = issuerIcon;
        }

        public string __typename { get; }

        public string? Code { get; }

        public bool? IsValid { get; }

        public string? ErrorMessage { get; }

        public int? MaxTicketAmount { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.DiscountType? DiscountType { get; }

        public decimal? DiscountValue { get; }

        public string? Issuer { get; }

        public string? IssuerIcon { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class ExperiencesCollectionSegmentData
    {
        public ExperiencesCollectionSegmentData(
            string __typename,
            IReadOnlyList<global::StrawberryShake.EntityId?>? items = null)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            Items = items;
        }

        public string __typename { get; }

        public IReadOnlyList<global::StrawberryShake.EntityId?>? Items { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class AvailableRaceDatesData
    {
        public AvailableRaceDatesData(
            string __typename,
            IReadOnlyList<global::System.DateTimeOffset>? datesForMonth = null,
            global::System.DateTimeOffset? firstAvailableDate = default,
            global::System.DateTimeOffset? minDate = default,
            global::System.DateTimeOffset? maxDate = default)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            DatesForMonth = datesForMonth;
            FirstAvailableDate = firstAvailableDate;
            MinDate = minDate;
            MaxDate = maxDate;
        }

        public string __typename { get; }

        public IReadOnlyList<global::System.DateTimeOffset>? DatesForMonth { get; }

        public global::System.DateTimeOffset? FirstAvailableDate { get; }

        public global::System.DateTimeOffset? MinDate { get; }

        public global::System.DateTimeOffset? MaxDate { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class RacesCollectionSegmentData
    {
        public RacesCollectionSegmentData(
            string __typename,
            IReadOnlyList<global::StrawberryShake.EntityId?>? items = null,
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.CollectionSegmentInfoData? pageInfo = null)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            Items = items;
            PageInfo = pageInfo;
        }

        public string __typename { get; }

        public IReadOnlyList<global::StrawberryShake.EntityId?>? Items { get; }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.State.CollectionSegmentInfoData? PageInfo { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class CollectionSegmentInfoData
    {
        public CollectionSegmentInfoData(
            string __typename,
            bool? hasNextPage = default)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            HasNextPage = hasNextPage;
        }

        public string __typename { get; }

        public bool? HasNextPage { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class FeatureFlagData
    {
        public FeatureFlagData(
            string __typename,
            string? name = null,
            bool? enabled = default)
        {
            this.__typename = __typename ??
                throw new global::System.ArgumentNullException(nameof(__typename));
            Name = name;
            Enabled = enabled;
        }

        public string __typename { get; }

        public string? Name { get; }

        public bool? Enabled { get; }
    }
}

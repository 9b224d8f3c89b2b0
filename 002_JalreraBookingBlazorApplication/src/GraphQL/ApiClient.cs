#pragma warning disable CS0169
#pragma warning disable CS8618
#pragma warning disable CS8765
#pragma warning disable CS0219
#pragma warning disable CS8073

using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;
using Jalrera.Booking.Blazor.Application;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Operation that updates an order's customer details; ISetCustomerInfoInputInfo shows that its
    /// input tracks a single OrderDetails field. ExecuteAsync completes once with a single result
    /// and observes the cancellation token. Watch instead returns an IObservable that can push
    /// several results over time, so a subscriber should dispose its subscription when it no longer
    /// needs updates.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfoMutation
            : global::StrawberryShake.IOperationRequestFactory
    {
        /// <returns>
        /// Returns a new <see cref="global::StrawberryShake.IOperationResult{ISetCustomerInfoResult}"/>.
        /// </returns>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>> ExecuteAsync(
            global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput input,
            global::System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Watches the server for result updates.
        /// </summary>
        /// <returns>
        /// Returns a new <see cref="global::System.IObservable{IOperationResult}"/>.
        /// </returns>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>> Watch(
            global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface ISetCustomerInfoResult
    {
        /// <summary>
        /// Data is reached as Orders.SetCustomerInfo, following the field path the mutation
        /// selects. IOperationResult.Data can itself be null when the server reports errors, so
        /// check the result before walking this chain.
        /// </summary>
        global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfo_Orders Orders { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface ISetCustomerInfo_Orders
    {
        /// <summary>
        /// Interfaces below whose names extend this type's name describe objects nested under it,
        /// such as each order product's Product.
        /// </summary>
        global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfo_Orders_SetCustomerInfo SetCustomerInfo { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface ISetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product
    {
        string Id { get; }

        /// <summary>
        /// Price is a decimal, so amounts such as 19.95 plus 5.05 sum to exactly 25.00 across order
        /// lines, which a double would not guarantee.
        /// </summary>
        decimal Price { get; }

        string Key { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit
    {
        /// <summary>
        /// Only the circuit's Name is selected for a ticket's race, so no circuit identifier is
        /// available from this result.
        /// </summary>
        string Name { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_RaceExperiences
    {
        /// <summary>
        /// The experience is referenced here only by its string ExperienceId and a Price; no
        /// display name is selected in this shape.
        /// </summary>
        string ExperienceId { get; }

        decimal Price { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Start payment
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public interface IStartPaymentMutation
            : global::StrawberryShake.IOperationRequestFactory
    {
        /// <returns>
        /// Returns a new <see cref="global::StrawberryShake.IOperationResult{IStartPaymentResult}"/>.
        /// </returns>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>> ExecuteAsync(
            global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput input,
            global::System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Watches the server for result updates.
        /// </summary>
        /// <returns>
        /// Returns a new <see cref="global::System.IObservable{IOperationResult}"/>.
        /// </returns>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>> Watch(
            global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IStartPaymentResult
    {
        /// <summary>
        /// The payment payload nests as Orders.StartPayment, following the same pattern as the
        /// other order mutations.
        /// </summary>
        global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPayment_Orders Orders { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IStartPayment_Orders
    {
        /// <summary>
        /// StartPaymentInput tracks only a payment method, per
        /// IStartPaymentInputInfo.IsPaymentMethodIdSet.
        /// </summary>
        global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPayment_Orders_StartPayment StartPayment { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Operation that changes an existing order line. Its input, per IUpdateOrderItemInputInfo, has
    /// OrderItem, Identifier, Amount, EventId and Voucher fields. The result has the same product
    /// and ticket shape as SetCustomerInfo, but under separate interface types, so the two cannot
    /// be passed interchangeably.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItemMutation
            : global::StrawberryShake.IOperationRequestFactory
    {
        /// <returns>
        /// Returns a new <see cref="global::StrawberryShake.IOperationResult{IUpdateOrderItemResult}"/>.
        /// </returns>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult>> ExecuteAsync(
            global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItemInput input,
            global::System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Watches the server for result updates.
        /// </summary>
        /// <returns>
        /// Returns a new <see cref="global::System.IObservable{IOperationResult}"/>.
        /// </returns>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult>> Watch(
            global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItemInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IUpdateOrderItemResult
    {
        /// <summary>
        /// Read as Orders.UpdateOrderItem; null-check IOperationResult.Data first, as with the
        /// other mutations.
        /// </summary>
        global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItem_Orders Orders { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IUpdateOrderItem_Orders
    {
        global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItem_Orders_UpdateOrderItem UpdateOrderItem { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IUpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_Product
    {
        string Id { get; }

        /// <summary>
        /// Decimal price, matching the SetCustomerInfo product shape, although the two interfaces
        /// are distinct types.
        /// </summary>
        decimal Price { get; }

        string Key { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Circuit
    {
        string Name { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_RaceExperiences
    {
        string ExperienceId { get; }

        decimal Price { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Operation that checks a voucher code. Unlike the order mutations, its result sits under
    /// Vouchers rather than Orders, and its input carries only Code, per IValidateVoucherInputInfo.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public interface IValidateVoucherMutation
            : global::StrawberryShake.IOperationRequestFactory
    {
        /// <returns>
        /// Returns a new <see cref="global::StrawberryShake.IOperationResult{IValidateVoucherResult}"/>.
        /// </returns>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>> ExecuteAsync(
            global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput input,
            global::System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Watches the server for result updates.
        /// </summary>
        /// <returns>
        /// Returns a new <see cref="global::System.IObservable{IOperationResult}"/>.
        /// </returns>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>> Watch(
            global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput input,
            global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IValidateVoucherResult
    {
        global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucher_Vouchers Vouchers { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IValidateVoucher_Vouchers
    {
        /// <summary>
        /// The validation payload, reached as Vouchers.ValidateVoucher.
        /// </summary>
        global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucher_Vouchers_ValidateVoucher ValidateVoucher { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IVoucherValidationFields
    {
        /// <summary>
        /// Code and IsValid are the only non-nullable members; every other field here can be null,
        /// so callers must check each one before using it.
        /// </summary>
        string Code { get; }

        bool IsValid { get; }

        /// <summary>
        /// ErrorMessage is nullable, so an invalid result is not guaranteed to carry text.
        /// </summary>
        string? ErrorMessage { get; }

        /// <summary>
        /// Null and 0 are different values here, so test HasValue rather than comparing to zero
        /// when deciding whether a limit was returned.
        /// </summary>
        int? MaxTicketAmount { get; }

        /// <summary>
        /// DiscountType and DiscountValue are independently nullable, so code that combines them
        /// must handle either one being null on its own.
        /// </summary>
        global::Jalrera.Booking.Blazor.Application.GraphQL.DiscountType? DiscountType { get; }

        /// <summary>
        /// Decimal keeps a discount such as 12.5 exact when it is applied to decimal prices.
        /// </summary>
        decimal? DiscountValue { get; }

        string? Issuer { get; }

        string? IssuerIcon { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public partial interface IWebApiClient
    {
        /// <summary>
        /// Each property returns one operation object. Queries and mutations sit side by side, and
        /// callers invoke ExecuteAsync or Watch on the object they get.
        /// </summary>
        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesQuery GetLanguages { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsQuery GetLocalizations { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderMutation AddProductToOrder { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderMutation AddTicketsToOrder { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemMutation UpdateOrderItem { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoMutation SetCustomerInfo { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentMutation StartPayment { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderMutation AbortOrder { get; }

        /// <summary>
        /// Listed with the order mutations, but its data comes back under Vouchers.
        /// </summary>
        global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherMutation ValidateVoucher { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderQuery GetCurrentOrder { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsQuery GetProducts { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsQuery GetPaymentMethods { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultQuery GetPaymentResult { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenQuery GetPersonalizationToken { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesQuery GetExperiences { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesQuery GetAvailableRaceDates { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesQuery GetRaces { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceQuery GetRace { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsQuery GetLocations { get; }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesQuery GetFeatures { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Kinds of order line. Product takes the value 0 and Ticket the value 1 in declaration order,
    /// so default(OrderItem) reads as Product.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public enum OrderItem
    {
        Product,
        Ticket,
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Fourteen outcomes, numbered in declaration order from AuthenticationFinished = 0 to Unknown
    /// = 13. default(PaymentResult) is therefore AuthenticationFinished, not Unknown, and
    /// reordering members changes any stored integer values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public enum PaymentResult
    {
        AuthenticationFinished,
        AuthenticationNotRequired,
        Authorised,
        Cancelled,
        ChallengeShopper,
        Error,
        IdentifyShopper,
        PartiallyAuthorised,
        Pending,
        PresentToShopper,
        Received,
        RedirectShopper,
        Refused,
        Unknown,
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Pending = 0 through Failed = 4. Completed and Failed both come after Started, so an ordinal
    /// test such as status &gt; Started does not mean the race succeeded.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public enum RaceStartStatus
    {
        Pending,
        ReadyToStart,
        Started,
        Completed,
        Failed,
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Active is the first member, value 0, so an uninitialised Status reads as Active.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public enum Status
    {
        Active,
        Deleted,
        MissingInformation,
        Blocked,
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Internal flag interface for the AddProductToOrder input. Each Is...Set reports whether that
    /// field was assigned, so a field set to null can be told apart from one never assigned.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IAddProductToOrderInputInfo
    {
        bool IsVoucherSet { get; }

        bool IsProductVariantIdSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Four flags, one each for the RaceId, ExperienceId, Amount and Voucher fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IAddTicketsToOrderInputInfo
    {
        bool IsRaceIdSet { get; }

        bool IsExperienceIdSet { get; }

        bool IsAmountSet { get; }

        bool IsVoucherSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Six flags, for location, month, ticket count, experience, voucher and
    /// IncludeFirstAvailableDate.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IGetAvailableRaceDatesInputInfo
    {
        bool IsLocationIdSet { get; }

        bool IsMonthSet { get; }

        bool IsTicketCountSet { get; }

        bool IsExperienceIdSet { get; }

        bool IsVoucherSet { get; }

        bool IsIncludeFirstAvailableDateSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Three flags; an ExperienceGroupId can be supplied alongside LocationId and Voucher.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IGetExperiencesInputInfo
    {
        bool IsLocationIdSet { get; }

        bool IsVoucherSet { get; }

        bool IsExperienceGroupIdSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IGetLocalizationInputInfo
    {
        bool IsLanguageSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IGetLocationsInputInfo
    {
        bool IsIdsSet { get; }

        bool IsGroupIdsSet { get; }

        bool IsVoucherSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Tracks only RedirectResult.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IGetPaymentResultInputInfo
    {
        bool IsRedirectResultSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IGetProductsInputInfo
    {
        bool IsLocationIdSet { get; }

        bool IsExperienceIdSet { get; }

        bool IsProductIdsSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IGetRaceInputInfo
    {
        bool IsLocationIdSet { get; }

        bool IsRaceIdSet { get; }

        bool IsEventIdSet { get; }

        bool IsValidateAvailabilitySet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Ten flags, from LocationId through StartStatus; each filter field can be left unassigned
    /// independently of the others.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IGetRacesInputInfo
    {
        bool IsLocationIdSet { get; }

        bool IsTicketCountSet { get; }

        bool IsExperienceIdSet { get; }

        bool IsVoucherSet { get; }

        bool IsStartTimeSet { get; }

        bool IsEndTimeSet { get; }

        bool IsCircuitIdSet { get; }

        bool IsStatusSet { get; }

        bool IsDifficultySet { get; }

        bool IsStartStatusSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Seventeen flags for the order details object, covering personal data, company data and
    /// consent choices. The SetCustomerInfo input tracks an OrderDetails field, per
    /// ISetCustomerInfoInputInfo.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IOrderDetailsTypeInfo
    {
        bool IsIsBusinessSet { get; }

        bool IsFirstNameSet { get; }

        bool IsLastNameSet { get; }

        bool IsEmailSet { get; }

        bool IsPhoneSet { get; }

        bool IsLanguageSet { get; }

        bool IsCountrySet { get; }

        bool IsCompanyNameSet { get; }

        bool IsCompanyCoCSet { get; }

        bool IsCompanyVatSet { get; }

        bool IsCompanyCitySet { get; }

        bool IsCompanyStreetSet { get; }

        bool IsCompanyHouseNumberSet { get; }

        bool IsCompanyPostalCodeSet { get; }

        /// <summary>
        /// For booleans such as AgreeTermsAndConditions, the Set flag is what separates an explicit
        /// false from a value never assigned.
        /// </summary>
        bool IsAgreeTermsAndConditionsSet { get; }

        bool IsAgreeNewsLetterSet { get; }

        bool IsInformCheapSecondRaceSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface ISetCustomerInfoInputInfo
    {
        bool IsOrderDetailsSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IStartPaymentInputInfo
    {
        bool IsPaymentMethodIdSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Five flags, one for each UpdateOrderItem input field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IUpdateOrderItemInputInfo
    {
        bool IsOrderItemSet { get; }

        bool IsIdentifierSet { get; }

        bool IsAmountSet { get; }

        bool IsEventIdSet { get; }

        bool IsVoucherSet { get; }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// A single flag, for Code.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    interface IValidateVoucherInputInfo
    {
        bool IsCodeSet { get; }
    }
}

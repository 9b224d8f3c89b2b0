/*
 * Builds the purchase event from a finished order. The payload carries the checkout id, the order
 * total in euros, the voucher code, the caller's item list and a customer block copied field by
 * field from the same order. All payload members are required, so the compiler makes the
 * constructor's initializer set every one of them, and it cannot silently leave a field out.
 */
using System.Text.Json.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GTM.Models;

public class PurchaseEvent
    : GtmEventObject<PurchaseEvent.PurchaseEcommerce>
{
    /// <summary>
    /// Every member is init-only, so the payload cannot be changed once the event is built.
    /// </summary>
    public class PurchaseEcommerce
    {
        [JsonPropertyName("transaction_id")]
        public required string TransactionId { get; init; }

        [JsonPropertyName("value")]
        public required decimal Value { get; init; }

        [JsonPropertyName("currency")]
        public required string Currency { get; init; }

        [JsonPropertyName("coupon")]
        public required string Coupon { get; init; }

        [JsonPropertyName("items")]
        public required AnalyticsListItem[] Items { get; init; }

        [JsonPropertyName("customer")]
        public required PurchaseCustomer Customer { get; init; }
    }

    /// <summary>
    /// FirstName, LastName, Email and Phone are init-only, but the address, company and consent
    /// fields have setters, so they can still be changed after the event is built.
    /// </summary>
    public class PurchaseCustomer
    {
        [JsonPropertyName("firstname")]
        public required string FirstName { get; init; }

        [JsonPropertyName("lastname")]
        public required string LastName { get; init; }

        [JsonPropertyName("email")]
        public required string Email { get; init; }

        [JsonPropertyName("phone")]
        public required string Phone { get; init; }

        [JsonPropertyName("company_name")]
        public required string CompanyName { get; set; }

        [JsonPropertyName("city")]
        public required string City { get; set; }

        [JsonPropertyName("street")]
        public required string Street { get; set; }

        [JsonPropertyName("country")]
        public required string Country { get; set; }

        [JsonPropertyName("house_number")]
        public required string HouseNumber { get; set; }

        [JsonPropertyName("postal_code")]
        public required string PostalCode { get; set; }

        [JsonPropertyName("company_vat")]
        public required string CompanyVat { get; set; }

        [JsonPropertyName("company_coc")]
        public required string CompanyCoC { get; set; }

        /// <summary>
        /// Required only means the initializer must assign it; null stays allowed and carries over
        /// unchanged from the order.
        /// </summary>
        [JsonPropertyName("agree_news_letter")]
        public required bool? AgreeNewsLetter { get; set; }

        [JsonPropertyName("agree_terms_and_conditions")]
        public required bool? AgreeTermsAndConditions { get; set; }
    }

    /// <summary>
    /// The voucher code becomes the order-level coupon; each item's own Coupon is filled in
    /// separately by AnalyticsListItem, and only for items that have a discount.
    /// </summary>
    public PurchaseEvent(IOrderFields order, string voucherCode, AnalyticsListItem[] items) : base("purchase")
    {
        Ecommerce = new()
        {
            TransactionId = order.CheckoutId ?? string.Empty,
            Value = order.Price,
            Currency = "EUR",
            Coupon = voucherCode!,
            Items = items,
            Customer = new()
            {
                FirstName = order.FirstName,
                LastName = order.LastName,
                Email = order.Email,
                City = order.City,
                Country = order.Country,
                Phone = order.Phone,
                Street = order.Street,
                CompanyName = order.Company,
                HouseNumber = order.HouseNumber,
                PostalCode = order.PostalCode,
                CompanyVat = order.Vat,
                CompanyCoC = order.CoC,
                AgreeNewsLetter = order.AgreeNewsLetter,
                AgreeTermsAndConditions = order.AgreeTermsAndConditions
            }
        };
    }

}

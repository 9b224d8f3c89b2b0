/*
 * Order data: status, customer and address fields, consent flags, company identifiers, total
 * Price, an optional expiry, tickets, order products, location, voucher codes, checkout and seller
 * ids. System.Text.Json handles it through InterfaceConverterFactory with
 * GetCurrentOrder_CurrentOrder_Order as the concrete type.
 */
using System;
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetCurrentOrder_CurrentOrder_Order, IOrderFields>))]
    public interface IOrderFields
    {
        public string Status { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string Email { get; }
        public string Company { get; }
        public string Phone { get; }
        public string City { get; }
        public string Street { get; }
        public string PostalCode { get; }
        public string HouseNumber { get; }
        /// <summary>
        /// The three consent flags are nullable bools, so null is distinct from false and must be
        /// handled separately.
        /// </summary>
        public bool? AgreeNewsLetter { get; }
        public bool? AgreeTermsAndConditions { get; }
        public bool? InformCheapSecondRace { get; }
        public string Country { get; }
        public string Vat { get; }
        public string CoC { get; }
        public decimal Price { get; }
        /// <summary>
        /// ExpiresAt may be null; compare it with a DateTimeOffset only after a null check.
        /// </summary>
        public global::System.DateTimeOffset? ExpiresAt { get; }
        /// <summary>
        /// Tickets, OrderProducts and Location reuse interfaces from the add-product mutation path.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets> Tickets { get; }
        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> OrderProducts { get; }
        public IAddProductToOrder_Orders_AddProductToOrder_Location Location { get; }
        public global::System.Collections.Generic.IReadOnlyList<string> VoucherCodes { get; }
        public string CheckoutId { get; }
        public string SellerId { get; }
    }
}

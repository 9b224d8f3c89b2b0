/*
 * Holds the values entered on the payment form, including contact, company and consent fields,
 * plus a separate init-only record of an applied voucher with its discount type and amounts. The
 * personal text fields start as empty strings, so a fresh form can be bound without a null check
 * on them.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Orders.Models;

public class PaymentForm
{
    public string PaymentMethodId { get; set; }=null!;

    public bool AgreeNewsLetter { get; set; }

    public bool AgreeTermsAndCondition { get; set; }

    public bool InformCheapSecondRace { get; set; }

    public bool IsBusiness { get; set; }

    public string? CompanyName { get; set; }

    public string? CompanyCoC { get; set; }

    public string? CompanyVat { get; set; }

    public string? CompanyCity { get; set; }

    public string? CompanyStreet { get; set; }

    public string? CompanyHouseNumber { get; set; }

    public string? CompanyPostalCode { get; set; }

    public string FirstName { get; set; } = string.Empty;

    public string LastName { get; set; } = string.Empty;

    public string Email { get; set; } = string.Empty;

    public string PhoneCountryCode { get; set; } = string.Empty;

    public string Phone { get; set; } = string.Empty;

    /// <summary>
    /// Starts as "NL" until another country is chosen.
    /// </summary>
    public string Country { get; set; } = "NL";
}

public class VoucherDiscount 
{
    /// <summary>
    /// Must be supplied at creation, and like the other members it cannot change after
    /// initialization.
    /// </summary>
    public required string Voucher { get; init; }

    public DiscountType DiscountType { get; init; }

    public decimal DiscountedPrice { get; init; }

    public decimal DiscountValue { get; init; }
};

/*
 * Checks each payment-form rule: a valid form is broken in one field, and the first reported error
 * must name that field with the expected message.
 */
using FluentValidation;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Application.Orders.Models;

namespace Jalrera.Booking.Blazor.Tests.Rules;

public class PaymentFormValidatorTests : Site
{
    /// <summary>
    /// Each row gives the field, the change that breaks it and its message; turning on IsBusiness
    /// without a company name breaks CompanyName.
    /// </summary>
    public static TheoryData<string, Action<PaymentForm>, string> Broken => new()
    {
        { "FirstName", f => f.FirstName = "", "Required" },
        { "LastName", f => f.LastName = "", "Required" },
        { "Email", f => f.Email = "", "Required" },
        { "Email", f => f.Email = "ada@", "Enter a valid email address" },
        { "Phone", f => f.Phone = "", "Required" },
        { "Phone", f => f.Phone = "12", "Enter a valid phone number" },
        { "PaymentMethodId", f => f.PaymentMethodId = "", "Choose a payment method" },
        { "AgreeTermsAndCondition", f => f.AgreeTermsAndCondition = false, "You must accept the terms and conditions" },
        { "Country", f => f.Country = "", "Required" },
        { "Country", f => f.Country = null!, "Required" },
        { "Country", f => f.Country = "XX", "Choose a valid country" },
        { "CompanyName", f => f.IsBusiness = true, "Required" }
    };

    [Theory, MemberData(nameof(Broken))]
    public async Task EachRuleReportsItsField(string field, Action<PaymentForm> breakIt, string message)
    {
        // Localization is set up before the validator is taken and run.
        await Get<LocalizationStateProvider>().InitializeLocalizationState();
        var validator = Get<IValidator<PaymentForm>>();
        var form = new PaymentForm
        {
            FirstName = "Ada", LastName = "Lovelace", Email = "ada@example.com", PhoneCountryCode = "+31", Phone = "612345678",
            PaymentMethodId = "1", AgreeTermsAndCondition = true, Country = "NL"
        };
        // The form must be valid first, so any error comes from the single change.
        Assert.True(validator.Validate(form).IsValid);
        breakIt(form);
        // Only the first error is read, so where one value could break two rules, as an emptied
        // email, the Required message must come first.
        var error = validator.Validate(form).Errors[0];
        Assert.Equal((field, message), (error.PropertyName, error.ErrorMessage));
    }
}

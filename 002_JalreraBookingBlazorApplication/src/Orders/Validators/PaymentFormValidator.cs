/*
 * Validates the checkout payment form with FluentValidation and attaches a localized message from
 * the order localizer to each failure. Contact details, payment method, terms agreement and
 * country are always checked. The five company fields are required only when the form is marked as
 * business. The phone rule parses the number against the region chosen by the form's phone country
 * code. It accepts the number only if its E.164 form has 6 to 15 digits after the plus.
 */
using System.Text.RegularExpressions;
using FluentValidation;
using PhoneNumbers;
using Jalrera.Booking.Blazor.Application.Common.Constants;
using Jalrera.Booking.Blazor.Application.Orders.Models;
using Jalrera.Booking.Blazor.Components.Common.Constants;

namespace Jalrera.Booking.Blazor.Application.Orders.Validators;

public class PaymentFormValidator : AbstractValidator<PaymentForm>
{
  /// <summary>
  /// The pattern needs a plus followed by 6 to 15 digits. E.164 output contains no spaces or
  /// separators, so in practice this limits the digit count.
  /// </summary>
  private const string ValidPhoneNumber = @"^\+[0-9]{6,15}$";

  public PaymentFormValidator(OrderLocalizer localizer)
  {
    RuleFor(x => x.FirstName).NotEmpty()
      .WithMessage(localizer["Validation.Required"]);
    RuleFor(x => x.LastName).NotEmpty()
      .WithMessage(localizer["Validation.Required"]);
    RuleFor(x => x.Email).NotEmpty()
      .WithMessage(localizer["Validation.Required"])
      .EmailAddress(FluentValidation.Validators.EmailValidationMode.AspNetCoreCompatible)
      .WithMessage(localizer["Validation.Email"]);
    RuleFor(x => x.Phone).NotEmpty()
      .WithMessage(localizer["Validation.Required"])
      .Must((model, number) => BeValidPhoneNumber(model, number))
      .WithMessage(localizer["Validation.InvalidPhoneNumber"]);
    RuleFor(x => x.PaymentMethodId).NotEmpty()
      .WithMessage(localizer["Validation.PaymentMethodId"]);
    RuleFor(x => x.AgreeTermsAndCondition).NotEmpty()
      .WithMessage(localizer["Validation.AgreeTermsAndCondition"]);
    // Cascade Stop means the country-list lookup runs only after NotEmpty has passed, so an empty
    // or null country never reaches ContainsKey.
    RuleFor(x => x.Country).Cascade(CascadeMode.Stop).NotEmpty()
      .WithMessage(localizer["Validation.Required"])
      .Must(country => Countries.CountryList.ContainsKey(country!))
      .WithMessage(localizer["Validation.InvalidCountry"]);

    When(x => x.IsBusiness, () =>
    {
      RuleFor(x => x.CompanyName).NotEmpty()
        .WithMessage(localizer["Validation.Required"]);
      RuleFor(x => x.CompanyStreet).NotEmpty()
        .WithMessage(localizer["Validation.Required"]);
      RuleFor(x => x.CompanyHouseNumber).NotEmpty()
        .WithMessage(localizer["Validation.Required"]);
      RuleFor(x => x.CompanyPostalCode).NotEmpty()
        .WithMessage(localizer["Validation.Required"]);
      RuleFor(x => x.CompanyCity).NotEmpty()
        .WithMessage(localizer["Validation.Required"]);
    });
  }

  private bool BeValidPhoneNumber(PaymentForm model, string number)
  {
    try
    {
      var phoneNumberUtil = PhoneNumberUtil.GetInstance();
      // If no code entry matches the chosen phone country code, countryKey is null. In that case
      // Parse succeeds only for numbers written with a leading plus and an international code;
      // anything else throws and is reported as invalid.
      var countryKey = Array
        .Find(PhoneCountryCodes.CodeList, x => x.CountryCode == model.PhoneCountryCode)?.CountryKey.ToUpper();
      var phoneNumber = phoneNumberUtil.Parse(number, countryKey);
      return Regex.IsMatch(phoneNumberUtil.Format(phoneNumber, PhoneNumberFormat.E164), ValidPhoneNumber);
    }
    catch (NumberParseException)
    {
      return false;
    }
  }
}

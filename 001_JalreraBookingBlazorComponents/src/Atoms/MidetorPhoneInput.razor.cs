using PhoneNumbers;
using Jalrera.Booking.Blazor.Components.Common;
using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Components.Common.Models;
using System.Linq.Expressions;
using Constants = Jalrera.Booking.Blazor.Components.Common.Constants;

namespace Jalrera.Booking.Blazor.Components.Atoms;

/// <summary>
/// Input component which only accepts valid phone numbers.
/// </summary>
public partial class MidetorPhoneInput : ValnovexComponentBase
{
    /// <summary>
    /// The phone number value.
    /// </summary>
    [Parameter]
    public string? PhoneNumber { get; set; }

    /// <summary>
    /// Event callback which is triggered when the phone number value is set.
    /// </summary>
    [Parameter]
    public EventCallback<string?> PhoneNumberChanged { get; set; }

    /// <summary>
    /// The phone number country code (+30, +1,etc.)
    /// </summary>
    [Parameter]
    public string PhoneCountryCode { get; set; } = default!;

    /// <summary>
    /// Event callback which is triggered when the phone number country code is set.
    /// </summary>
    [Parameter]
    public EventCallback<string> PhoneCountryCodeChanged { get; set; }

    /// <summary>
    /// Input placeholder text.
    /// </summary>
    [Parameter]
    public string Placeholder { get; set; } = default!;

    /// <summary>
    /// Phone country code selector search placeholder text.
    /// </summary>
    [Parameter]
    public string SearchPlaceholder { get; set; } = default!;

    /// <summary>
    /// Expression which defines the value proccessed for validation.
    /// </summary>
    [Parameter]
    public Expression<Func<string?>>? For { get; set; }

    /// <summary>
    /// Disable the input.
    /// </summary>
    [Parameter]
    public bool Disabled { get; set; } = false;

    /// <summary>
    /// Drives the country-code dropdown in the markup; it is cleared by picking a code or by
    /// clicking the full-screen backdrop.
    /// </summary>
    private bool SelectingCountryCode { get; set; }
    /// <summary>
    /// Filters the country list by name or code, ignoring case; empty shows every country.
    /// </summary>
    private string Search { get; set; } = string.Empty;

    /// <summary>
    /// Returns the number which is entered in the component as formatted by PhoneNumbers library.
    /// </summary>
    /// <returns>The entered phone number formatted by PhoneNumbers library.</returns>
    public string GetNumber()
    {
        // The region is looked up from the selected dial code so numbers typed without a leading
        // plus sign can still be parsed.
        var phoneNumberUtil = PhoneNumberUtil.GetInstance();
        // Several countries can share a dial code; Array.Find takes the first match. If nothing
        // matches, region is null, and parsing then needs the number itself to start with a plus
        // sign.
        var region = Array.Find(Constants.PhoneCountryCodes.CodeList, x => x.CountryCode == this.PhoneCountryCode)?.CountryKey.ToUpper();
        // Parse throws NumberParseException on empty or unparseable input, so callers must handle
        // the failure.
        var phoneNumber = phoneNumberUtil.Parse(this.PhoneNumber, region);

        // E164 gives the plus sign, the country code and the national number with no spaces, e.g.
        // +12025550123.
        return phoneNumberUtil.Format(phoneNumber, PhoneNumberFormat.E164);
    }

    private void SelectCountryCode()
    {
        // Only this guard blocks opening the picker while disabled; the markup keeps its click
        // handler.
        if (this.Disabled)
            return;

        this.SelectingCountryCode = true;
    }

    private async Task CountryCodeSelected(string code)
    {
        // The dropdown closes before the callback is awaited, so the parent's re-render already
        // sees it closed.
        this.SelectingCountryCode = false;
        this.PhoneCountryCode = code;
        if (this.PhoneCountryCodeChanged.HasDelegate)
        {
            await this.PhoneCountryCodeChanged.InvokeAsync(this.PhoneCountryCode);
        }
    }

    /// <summary>
    /// Runs after the binding has updated PhoneNumber, so the parent receives the new text.
    /// </summary>
    private void OnChangePhoneNumber()
    {
        if (this.PhoneNumberChanged.HasDelegate)
        {
            // The task is not awaited, so an exception in the parent's handler is not observed
            // here.
            this.PhoneNumberChanged.InvokeAsync(this.PhoneNumber);
        }
    }
}

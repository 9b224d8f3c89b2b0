/*
 * Pairs the active language code with that language's loaded localization.
 */
namespace Jalrera.Booking.Blazor.Application.Localization.Models;

public record LocalizationState(string LanguageCode, LanguageLocalization LanguageLocalization);

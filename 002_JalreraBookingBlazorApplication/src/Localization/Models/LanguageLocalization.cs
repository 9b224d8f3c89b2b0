/*
 * Holds one language's fields together with its translations, nested as context, then key, then
 * translated text.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Localization.Models;

public class LanguageLocalization
{
    public LanguageLocalization(ILanguageFields fields, Dictionary<string, Dictionary<string, string>> translations)
    {
        Fields = fields;
        Translations = translations;
    }

    public ILanguageFields Fields { get; init; }
    public Dictionary<string, Dictionary<string, string>> Translations { get; init; }
}

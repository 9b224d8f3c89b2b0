/*
 * Fetches the language list and per-language translation tables through the GraphQL client and
 * caches both in memory for 30 minutes. GetLanguages fills the language array that
 * GetLanguageLocalization searches, so it must run first. PrefillLanguageLocalizations does that,
 * then loads each language in turn.
 */
using Microsoft.Extensions.Logging;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Localization.Models;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.Localization.Services;

public class LocalizationService
{
    private IWebApiClient _client;
    private ILogger<LocalizationService> _logger;

    /// <summary>
    /// Per-language cache keyed by language code; entries are overwritten on reload and never
    /// removed.
    /// </summary>
    private readonly Dictionary<string, LanguageLocalization> _localizations;
    private ILanguageFields[] _languages;
    private DateTimeOffset _lastUpdateLanguages;
    /// <summary>
    /// One timestamp covers every cached localization, so loading any language renews them all: if
    /// A loads at minute 0 and B at minute 20, A is still served from cache at minute 40.
    /// </summary>
    private DateTimeOffset _lastUpdateLocalizations;

    public LocalizationService(IWebApiClient client, ILogger<LocalizationService> logger)
    {
        _client = client;
        _logger = logger;

        _localizations = new Dictionary<string, LanguageLocalization>();
    }

    public async Task<ILanguageFields[]> GetLanguages()
    {
        // Use cached languages if available and not expired
        if (_languages is { Length: > 0 } && _lastUpdateLanguages.AddMinutes(30) > DateTimeOffset.UtcNow)
            return _languages;

        IOperationResult<IGetLanguagesResult> getLanguagesResult = await _client.GetLanguages.ExecuteAsync();

        // If the query returns no data, the cache becomes null and an empty array is returned, yet
        // the timestamp is still updated.
        _languages = getLanguagesResult.Data?.Languages.OfType<ILanguageFields>().ToArray();
        _lastUpdateLanguages = DateTimeOffset.UtcNow;

        return _languages ?? [];
    }

    public async Task<LanguageLocalization> GetLanguageLocalization(string languageCode)
    {
        // Use cached localization if available and not expired
        if (_lastUpdateLocalizations.AddMinutes(30) > DateTimeOffset.UtcNow &&
            _localizations.TryGetValue(languageCode, out LanguageLocalization localization))
            return localization;

        // Find language
        ILanguageFields localizationLanguage = Array.Find(_languages ?? [], l => l.Code == languageCode);
        // A code missing from the cached languages, including when GetLanguages was never called,
        // logs a warning and yields null.
        if (localizationLanguage == null)
        {
            _logger.LogWarning("Language {LanguageCode} not found", languageCode);
            return null;
        }

        // Load Localization
        IOperationResult<IGetLocalizationsResult> getLocalizationsResult =
            await _client.GetLocalizations.ExecuteAsync(
                new GetLocalizationInput { Language = languageCode });

        // Entries are grouped by Context into the outer dictionary and keyed by Key within it; a
        // repeated Key in one context makes ToDictionary throw, and no data yields an empty
        // dictionary.
        Dictionary<string, Dictionary<string, string>> translations = getLocalizationsResult.Data?.Localizations
            .GroupBy(l => l.Context)
            .ToDictionary(g => g.Key,
                g => g.ToDictionary(l => l.Key, t => t.Translation)) ?? [];

        localization = new LanguageLocalization(localizationLanguage, translations);
        _localizations[languageCode] = localization;
        _lastUpdateLocalizations = DateTimeOffset.UtcNow;

        return localization;
    }

    public async Task PrefillLanguageLocalizations()
    {
        foreach (ILanguageFields language in await GetLanguages())
            await GetLanguageLocalization(language.Code);
    }
}

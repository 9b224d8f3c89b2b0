/*
 * Abstract IStringLocalizer that serves the strings for one context key from the translations in
 * the current localization state, and refreshes them whenever the provider raises its change
 * event. The constructor subscribes and fills at once if a state already exists; until then,
 * lookups return the key itself. InitializeIfNeeded lets a caller make the provider initialize
 * first. Dispose removes the handler.
 */
namespace Jalrera.Booking.Blazor.Application.Localization.Services;

using Microsoft.Extensions.Localization;

public abstract class ApplicationStringLocalizer : IStringLocalizer, IDisposable
{
    private readonly LocalizationStateProvider _localizationStateProvider;
    private readonly string _context;
    /// <summary>
    /// Null only until the first state is applied; FillLocalizedStrings never assigns null, so
    /// after that InitializeIfNeeded does nothing.
    /// </summary>
    private Dictionary<string, string>? _localizedStrings;

    protected ApplicationStringLocalizer(string context, LocalizationStateProvider localizationStateProvider)
    {
        _localizationStateProvider = localizationStateProvider;
        _context = context;
        _localizationStateProvider.LocalizationStateChanged += FillLocalizedStrings;
        var state = _localizationStateProvider.GetLocalizationState();
        if (state is not null)
        {
            FillLocalizedStrings(state);
        }
    }

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        if (_localizedStrings is null)
        {
            yield break;
        }
        foreach (var (key, value) in _localizedStrings)
        {
            yield return new LocalizedString(key, value);
        }
    }

    public LocalizedString this[string name] => GetString(name);
    public LocalizedString this[string name, params object[] arguments] => GetString(name, arguments);

    public void Dispose()
    {
        _localizationStateProvider.LocalizationStateChanged -= FillLocalizedStrings;
    }
    
    public async Task InitializeIfNeeded()
    {
        if (_localizedStrings is null)
        {
            await _localizationStateProvider.InitializeLocalizationState();
            var state = _localizationStateProvider.GetLocalizationState();
            if (state is not null)
            {
                FillLocalizedStrings(state);
            }
        }    
    }

    private LocalizedString GetString(string name, params object[] arguments)
    {
        string? value = null;
        // A missing dictionary or a missing key both leave value null.
        _localizedStrings?.TryGetValue(name, out value);

        // A found value is formatted with the arguments, so "Go to {0}" with "Oslo" gives "Go to
        // Oslo"; an unknown name comes back as itself, with ResourceNotFound set to true.
        return value is not null ? new LocalizedString(name, string.Format(value, arguments)) : new LocalizedString(name, name, true);        
    }

    private void FillLocalizedStrings(Models.LocalizationState newLocalizationState)
    {
        // A context absent from Translations yields an empty dictionary, so every lookup then
        // falls back to the key.
        newLocalizationState.LanguageLocalization.Translations.TryGetValue(_context, out var localizedStrings);
        _localizedStrings = localizedStrings ?? new Dictionary<string, string>();
    }
}

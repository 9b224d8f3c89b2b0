/*
 * Holds the current localization state and applies a chosen language to the default thread
 * cultures, a year-long culture cookie and any LocalizationStateChanged subscribers. On
 * construction it registers to persist the state as JSON and restores a previously persisted state
 * if one exists. InitializeLocalizationState picks the cookie's language or falls back to the
 * first one. SetLocalization switches language only when its localization loads.
 */
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Localization.Models;

namespace Jalrera.Booking.Blazor.Application.Localization.Services;

public class LocalizationStateProvider
{
    public const string CultureCookie = ".AspNetCore.Culture";

    /// <summary>
    /// Raised with the new state after initialization, a successful language switch or a restore
    /// from persisted state.
    /// </summary>
    public event LocalizationStateChangedHandler LocalizationStateChanged;

    private LocalizationState LocalizationState { get; set; }

    private readonly LocalizationService _localizationService;
    private readonly ICookieService _cookieService;

    private readonly PersistentComponentState _persistentComponentState;

    public LocalizationStateProvider(LocalizationService localizationService, ICookieService cookieService,
        PersistentComponentState persistentComponentState)
    {
        _localizationService = localizationService;
        _cookieService = cookieService;
        _persistentComponentState = persistentComponentState;

        PersistState();
    }

    public LocalizationState GetLocalizationState()
    {
        return LocalizationState;
    }

    public async Task SetLocalization(string languageCode)
    {
        LanguageLocalization languageLocalization = await _localizationService.GetLanguageLocalization(languageCode);
        // A null result leaves culture, cookie and state untouched and raises no event.
        if (languageLocalization != null)
        {
            var cultureInfo = new CultureInfo(languageCode);
            CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;

            // Save to cookie
            await _cookieService.WriteCookie(CultureCookie, languageCode,
                TimeSpan.FromDays(365));

            LocalizationState = new LocalizationState(languageCode, languageLocalization);
            LocalizationStateChanged?.Invoke(LocalizationState);
        }
    }

    public async Task InitializeLocalizationState()
    {
        var languages = await _localizationService.GetLanguages();

        // Check cookie for culture
        string culture = await _cookieService.ReadCookie(CultureCookie);
        // A missing or unknown cookie value falls back to languages[0], so at least one language
        // must exist. Calling GetLanguages first also fills the list that GetLanguageLocalization
        // searches.
        var activeLanguage = Array.Find(languages, x => x.Code == culture) ?? languages[0];
        var activeTranslations = await _localizationService.GetLanguageLocalization(activeLanguage.Code);
        LocalizationState = new LocalizationState(activeLanguage.Code, activeTranslations);

        var cultureInfo = new CultureInfo(activeLanguage.Code);
        CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
        CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;

        LocalizationStateChanged?.Invoke(LocalizationState);
    }

    private async Task PersistState()
    {
        // OnPersistingAsync is registered for the InteractiveServer render mode and writes the
        // current state under the key LocalizationState.
        _persistentComponentState.RegisterOnPersisting(OnPersistingAsync, RenderMode.InteractiveServer);

        // A stored non-null state replaces the property; with nothing stored it stays null until
        // InitializeLocalizationState or SetLocalization runs.
        if (_persistentComponentState.TryTakeFromJson(nameof(LocalizationState),
                out LocalizationState localizationState))
            if (localizationState != null)
            {
                LocalizationState = localizationState;
                LocalizationStateChanged?.Invoke(LocalizationState);
            }
    }

    private Task OnPersistingAsync()
    {
        _persistentComponentState.PersistAsJson(nameof(LocalizationState), LocalizationState);

        return Task.CompletedTask;
    }
}

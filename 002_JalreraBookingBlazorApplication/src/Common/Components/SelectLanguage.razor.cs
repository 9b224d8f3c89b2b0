/*
 * Renders a language picker as a menu whose activator shows a globe icon beside the current
 * language code and whose dropdown lists the other available languages. The current language is
 * read from the injected state provider on every access, while the list of languages is fetched
 * once from the localization service during initialization. Clicking an entry passes its code to
 * the state provider, which carries out the change of localization.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Common.Components
{
    public class SelectLanguage : ComponentBase
    {
        /// <summary>
        /// Raw SVG markup handed to the icon component; every stroke uses currentColor, so the
        /// globe takes the text color around it.
        /// </summary>
        private const string GlobeIcon =
            "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\">" +
            "<path d=\"M2 12C2 17.5228 6.47715 22 12 22C17.5228 22 22 17.5228 22 12C22 6.47715 17.5228 2 12 2C6.47715 2 2 6.47715 2 12Z\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/>" +
            "<path d=\"M13 2.04932C13 2.04932 16 5.99994 16 11.9999C16 17.9999 13 21.9506 13 21.9506\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/>" +
            "<path d=\"M11 21.9506C11 21.9506 8 17.9999 8 11.9999C8 5.99994 11 2.04932 11 2.04932\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/>" +
            "<path d=\"M2.62964 15.5H21.3704\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/>" +
            "<path d=\"M2.62964 8.5H21.3704\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/>" +
            "</svg>";

        [Inject]
        private LocalizationService LocalizationService { get; init; }

        [Inject] 
        private LocalizationStateProvider LocalizationStateProvider { get; init; }


        /// <summary>
        /// Recomputed on each read and null when the provider returns no state. Both render paths
        /// use ?.Code, so in that case the activator shows no code.
        /// </summary>
        private ILanguageFields CurrentLanguage 
            => LocalizationStateProvider.GetLocalizationState()?.LanguageLocalization.Fields;

        /// <summary>
        /// Starts empty so that a render before OnInitializedAsync finishes its await lists no
        /// languages instead of failing on null.
        /// </summary>
        private ILanguageFields[] Languages { get; set; } = Array.Empty<ILanguageFields>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MidetorMenu>(0);
            // Each fragment is its own method, and their sequence numbers (2 to 11 and 13 to 18)
            // continue from the attribute numbers used here.
            builder.AddAttribute(1, "ActivatorContent", (RenderFragment)BuildActivator);
            builder.AddAttribute(12, "SelecterContent", (RenderFragment)BuildLanguageList);
            builder.CloseComponent();
        }

        private void BuildActivator(RenderTreeBuilder builder)
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "flex items-center justify-start gap-3 py-2 shadow");

            builder.OpenComponent<MidetorIcon>(4);
            builder.AddComponentParameter(5, "Icon", GlobeIcon);
            builder.AddComponentParameter(6, "Size", Size.Small);
            builder.CloseComponent();

            builder.OpenComponent<MidetorText>(8);
            builder.AddComponentParameter(9, "TextVariant", TextVariant.Body);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(content =>
                content.AddContent(11, CurrentLanguage?.Code)));
            builder.CloseComponent();

            builder.CloseElement();
        }

        private void BuildLanguageList(RenderTreeBuilder builder)
        {
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "absolute bg-gray-100 py-2 z-50");

            foreach (var language in Languages)
            {
                // Hides the active language: with languages A, B and C and B active, the dropdown
                // offers only A and C.
                if (language.Code == CurrentLanguage?.Code)
                    continue;

                builder.OpenElement(15, "div");
                builder.AddAttribute(16, "class", "py-2 px-4 hover:bg-gray-200");
                // Creating the callback with this as receiver makes Blazor re-render this
                // component once the handler's task completes. The lambda captures the
                // per-iteration loop variable, so each entry sets its own code.
                builder.AddAttribute(17, "onclick",
                    EventCallback.Factory.Create<MouseEventArgs>(this, () => SetLanguage(language.Code)));
                builder.AddContent(18, language.Name);
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            Languages = await LocalizationService.GetLanguages();
        }

        private async Task SetLanguage(string languageCode)
        {
            await LocalizationStateProvider.SetLocalization(languageCode);
        }
    }
}

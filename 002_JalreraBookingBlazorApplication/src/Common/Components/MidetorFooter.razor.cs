using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Common.Components;

public class MidetorFooter : Abstract.LocalizedComponent
{
    [Inject]
    AppLocalizer Localizer { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "py-8 bg-black items-center inline-flex");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "md:container md:px-32 px-6 mx-auto md:flex-row flex-col gap-8 inline-flex items-center justify-between");

        builder.OpenComponent<MidetorText>(4);
        builder.AddComponentParameter(5, "TextVariant", TextVariant.BodySmall);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
            content.AddContent(7, Localizer["Copyright", DateTime.Now.ToString("yyyy")])));
        builder.CloseComponent();

        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "justify-start items-start gap-2 flex");
        // Each social link uses seven sequence numbers, from start to start+6. Starts of 11, 19
        // and 27 therefore give blocks eight wide that neither overlap each other nor reach the
        // policy links at 37.
        AddSocialLink(builder, 11, "https://www.facebook.com/examplevenue", "facebook", "/icons/facebook-alt.svg");
        AddSocialLink(builder, 19, "https://www.tiktok.com/@examplevenue?lang=nl-NL", "tiktok", "/icons/tiktok-alt.svg");
        AddSocialLink(builder, 27, "https://www.instagram.com/examplevenue/", "instagram", "/icons/instagram-alt.svg");
        builder.CloseElement();

        builder.OpenElement(35, "div");
        builder.AddAttribute(36, "class", "justify-end items-start grow gap-4 flex");
        AddPolicyLink(builder, 37, "https://www.examplevenue.example/privacy-policy/", "privacy-policy", "PrivacyPolicy");
        AddPolicyLink(builder, 47, "https://www.examplevenue.example/cookie-policy/", "cookies", "CookiePolicy");
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Static because it needs no localizer: the icon name doubles as the image alt text, and the
    /// link always opens in a new tab.
    /// </summary>
    private static void AddSocialLink(RenderTreeBuilder builder, int sequence, string href, string name, string iconSource)
    {
        builder.OpenComponent<MidetorLink>(sequence);
        builder.AddComponentParameter(sequence + 1, "TargetBlank", true);
        builder.AddComponentParameter(sequence + 2, "Href", href);
        builder.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MidetorImage>(sequence + 4);
            content.AddComponentParameter(sequence + 5, "Alt", name);
            content.AddComponentParameter(sequence + 6, "Src", iconSource);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Uses nine sequence numbers, from start to start+8, which is why the two calls start ten
    /// apart at 37 and 47. The visible label is the localized value of textKey in small body text.
    /// </summary>
    private void AddPolicyLink(RenderTreeBuilder builder, int sequence, string href, string alt, string textKey)
    {
        builder.OpenComponent<MidetorLink>(sequence);
        builder.AddComponentParameter(sequence + 1, "Href", href);
        builder.AddComponentParameter(sequence + 2, "Alt", alt);
        builder.AddComponentParameter(sequence + 3, "TargetBlank", true);
        builder.AddAttribute(sequence + 4, "ChildContent", (RenderFragment)(link =>
        {
            link.OpenComponent<MidetorText>(sequence + 5);
            link.AddComponentParameter(sequence + 6, "TextVariant", TextVariant.BodySmall);
            link.AddAttribute(sequence + 7, "ChildContent", (RenderFragment)(text =>
                text.AddContent(sequence + 8, Localizer[textKey])));
            link.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

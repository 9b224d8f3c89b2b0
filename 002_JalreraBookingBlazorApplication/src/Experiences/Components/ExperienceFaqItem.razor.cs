/*
 * A collapsible FAQ entry whose title and answer are read from the experience localizer, using
 * keys derived from the Key parameter. A private flag, IsActive, starts false, so every entry
 * opens collapsed. Clicking anywhere on the entry flips the flag. The flag picks the header icon
 * and decides whether the answer carries the CSS class "hidden". The answer text is always
 * rendered into the DOM; only its visibility changes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Application.Common.Abstract;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public class ExperienceFaqItem : LocalizedComponent
{
    /// <summary>
    /// Used only as a prefix for two resource keys: with Key "Cancel" the lookups are
    /// "Cancel-Title" and "Cancel-Description".
    /// </summary>
    [Parameter]
    public string Key { get; set; } = null!;

    /// <summary>
    /// Not a parameter, so a parent re-render does not reset it; it changes only through
    /// ToggleIsActive.
    /// </summary>
    private bool IsActive { get; set; }
    
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "flex-col justify-start gap-4 flex cursor-pointer");
        // The handler sits on the outermost div, so a click on the title, the icon or the expanded
        // answer all toggle the entry. The callback is created with this component as receiver, so
        // Blazor re-renders the component after the handler runs.
        __builder.AddAttribute(2, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(ToggleIsActive)));
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "flex-col justify-start items-start gap-4 flex");
        __builder.OpenElement(5, "div");
        __builder.AddAttribute(6, "class", "self-stretch justify-start items-center gap-6 inline-flex");
        __builder.OpenComponent<global::Jalrera.Booking.Blazor.Components.Atoms.MidetorText>(7);
        __builder.AddComponentParameter(8, "TextVariant", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::JalreRa.Booking.Blazor.Components.Common.Enums.TextVariant>(global::JalreRa.Booking.Blazor.Components.Common.Enums.TextVariant.BodyBold));
        __builder.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddContent(10, Localizer[$"{Key}-Title"]);
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(11, "\n            ");
        __builder.OpenComponent<global::Jalrera.Booking.Blazor.Components.Atoms.MidetorIcon>(12);
        __builder.AddComponentParameter(13, "Class", (object)"ml-auto hover:bg-gray-400 rounded-full");
        // The icon's SVG is chosen on every render from IsActive: the single horizontal stroke
        // when open, the cross-shaped path when closed.
        __builder.AddComponentParameter(14, "Icon", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(this.IsActive ? "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M6 12H18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>" : "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M6 12H12M18 12H12M12 12V6M12 12V18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>"));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(15, "\n        ");
        __builder.OpenComponent<global::Jalrera.Booking.Blazor.Components.Atoms.MidetorText>(16);
        // When open, the class is "whitespace-pre-line " with a trailing space; when closed,
        // "hidden" is appended. whitespace-pre-line keeps line breaks in the localized answer
        // text.
        __builder.AddComponentParameter(17, "Class", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("whitespace-pre-line " + (this.IsActive ? "" : "hidden")));
        __builder.AddComponentParameter(18, "TextVariant", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::JalreRa.Booking.Blazor.Components.Common.Enums.TextVariant>(global::JalreRa.Booking.Blazor.Components.Common.Enums.TextVariant.Body));
        __builder.AddComponentParameter(19, "Color", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::JalreRa.Booking.Blazor.Components.Common.Enums.Color>(global::JalreRa.Booking.Blazor.Components.Common.Enums.Color.Gray));
        __builder.AddAttribute(20, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddContent(21, Localizer[$"{Key}-Description"]);
        }
        ));
        __builder.CloseComponent();
        // A one-pixel neutral divider closes each entry, so stacked items are separated without
        // extra markup in the parent.
        __builder.AddMarkupContent(22, "\n        <div class=\"self-stretch h-px bg-neutral-200\"></div>");
        __builder.CloseElement();
        __builder.CloseElement();
    }

    [Inject]
    private ExperienceLocalizer Localizer { get; set; } = null!;

    /// <summary>
    /// No explicit StateHasChanged is needed here, because the click EventCallback re-renders this
    /// component when the handler returns.
    /// </summary>
    private void ToggleIsActive()
    {
        IsActive = !IsActive;
    }
}

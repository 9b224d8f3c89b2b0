/*
 * Renders one row of a difficulty legend, with a grey label on the left and a black uppercase
 * badge on the right, pushed apart by justify-between. Both strings come straight from the two
 * required parameters and are written as text content, so Blazor encodes them and does not parse
 * them as markup.
 */
using Microsoft.AspNetCore.Components;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public class ExperienceDifficultyIndicator : ComponentBase
{
    [Parameter, EditorRequired]
    public string Difficulty { get; set; }
    
    [Parameter, EditorRequired]
    public string Label { get; set; } = null!;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "w-full justify-between items-center inline-flex");
        __builder.OpenElement(2, "div");
        __builder.AddAttribute(3, "class", "text-stone-500 text-sm font-light");
        __builder.AddContent(4, Label);
        __builder.CloseElement();
        // The markup between the two inner divs is only whitespace; the flex layout places the
        // label and badge.
        __builder.AddMarkupContent(5, "\n    ");
        __builder.OpenElement(6, "div");
        __builder.AddAttribute(7, "class", "p-1 bg-black text-white text-xs font-black italic uppercase");
        __builder.AddContent(8, Difficulty);
        __builder.CloseElement();
        __builder.CloseElement();
    }
}

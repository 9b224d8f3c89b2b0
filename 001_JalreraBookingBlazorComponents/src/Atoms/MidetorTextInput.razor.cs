/*
 * Renders a styled input with a validation message below it and forwards each edit to the parent
 * through ValueChanged. Immediate decides whether updates fire on every keystroke or only when the
 * field commits a change. Type sets the input type and defaults to text.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Components.Common;
using System.Linq.Expressions;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public class MidetorTextInput : ValnovexComponentBase
{
    [Parameter] public string Value { get; set; }

    [Parameter] public EventCallback<string> ValueChanged { get; set; }

    [Parameter] public string Placeholder { get; set; }

    [Parameter] public Expression<Func<string>> For { get; set; }

    [Parameter] public bool Disabled { get; set; }

    [Parameter] public bool Immediate { get; set; }

    [Parameter] public string Type { get; set; } = "text";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "flex flex-col w-full");
        builder.AddMultipleAttributes(2, UserAttributes);

        builder.OpenElement(3, "input");
        builder.AddAttribute(4, "disabled", Disabled);
        builder.AddAttribute(5, "data-test", DataTest);
        builder.AddAttribute(6, "type", Type);
        // The caller's Class is appended to the fixed input classes, while UserAttributes go on
        // the outer div rather than on the input.
        builder.AddAttribute(7, "class", "py-4 px-3 w-full bg-white text-black border border-neutral-200 placeholder:opacity-50 " + Class);
        builder.AddAttribute(8, "ValueExpression", (Func<string>)(() => Value));
        builder.AddAttribute(9, "placeholder", Placeholder);
        builder.AddAttribute(10, "ValueChanged", "OnChange");
        builder.AddAttribute(11, "value", BindConverter.FormatValue(Value));
        // The binder stores the new string in Value and then calls OnChange, so the parent
        // receives the updated text. With oninput this happens on each keystroke; with onchange it
        // happens when the field commits.
        builder.AddAttribute(12, Immediate ? "oninput" : "onchange", EventCallback.Factory.CreateBinder<string>(this, value =>
        {
            Value = value;
            OnChange();
        }, Value));
        // Marks value as the attribute this event updates, so the renderer keeps the element's
        // value in step with what the user typed.
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();

        builder.AddMarkupContent(13, "\n\n    ");

        builder.OpenComponent<MidetorValidationMessage<string>>(14);
        builder.AddComponentParameter(15, "For", For);
        builder.CloseComponent();

        builder.CloseElement();
    }

    private void OnChange()
    {
        if (ValueChanged.HasDelegate)
        {
            ValueChanged.InvokeAsync(Value);
        }
    }
}

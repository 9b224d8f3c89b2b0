/*
 * Wraps the framework InputRadioGroup in a column layout, renders one labeled InputRadio per entry
 * of Options, and places a validation message for For beneath the group. The chosen key flows back
 * through ValueChanged, which is re-wrapped with this component as its receiver.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Components.Common;
using System.Linq.Expressions;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public partial class MidetorRadioGroup<T> : ValnovexComponentBase
{
    [Parameter] public T Value { get; set; }

    [Parameter] public string Name { get; set; }

    /// <summary>
    /// Keys are the radio values and values are the label text. Options appear in the dictionary's
    /// enumeration order. Options must be non-null, because RenderOptions enumerates it directly.
    /// </summary>
    [Parameter] public IDictionary<T, string> Options { get; set; }

    [Parameter] public EventCallback<T> ValueChanged { get; set; }

    [Parameter] public Expression<Func<T>> For { get; set; }

    [Parameter] public bool Disabled{ get; set; } = false;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "flex flex-col w-full");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "w-full justify-start gap-3 inline-flex flex-col");

        builder.OpenComponent<InputRadioGroup<T>>(4);
        builder.AddComponentParameter(5, "Value", Value);
        builder.AddComponentParameter(6, "Name", Name);
        builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<T>(this, ValueChanged));
        // The expression is built over this component's own Value property and satisfies the
        // ValueExpression that InputRadioGroup requires for its field binding.
        builder.AddComponentParameter(8, "ValueExpression", (Expression<Func<T>>)(() => Value));
        builder.AddComponentParameter(9, "class", "appearance-none");
        builder.AddComponentParameter(10, "disabled", Disabled);
        builder.AddComponentParameter(11, "data-test", DataTest);
        // The options are passed as the group's ChildContent, so each InputRadio renders inside
        // the group and finds it as its cascading parent.
        builder.AddAttribute(12, "ChildContent", (RenderFragment)RenderOptions);
        builder.CloseComponent();

        builder.CloseElement();

        builder.AddMarkupContent(25, "\n\n    ");

        builder.OpenComponent<MidetorValidationMessage<T>>(26);
        builder.AddComponentParameter(27, "For", For);
        builder.CloseComponent();

        builder.CloseElement();
    }

    private void RenderOptions(RenderTreeBuilder builder)
    {
        foreach (var option in Options)
        {
            builder.OpenElement(13, "label");
            builder.AddAttribute(14, "class", "inline-flex items-center gap-2 text-white");
            builder.OpenComponent<InputRadio<T>>(15);
            builder.AddComponentParameter(16, "Value", option.Key);
            builder.AddComponentParameter(17, "disabled", Disabled);
            builder.CloseComponent();
            builder.AddContent(18, option.Value);
            builder.CloseElement();
        }
    }
}

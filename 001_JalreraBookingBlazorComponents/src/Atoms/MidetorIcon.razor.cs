/*
 * Renders a markup string inside a div, styled with utility classes chosen from the color, fill
 * and size parameters. OnParametersSet rebuilds AdditionalClasses on every parameter update.
 * BuildRenderTree then emits the base class's ClassList, user attributes and data-test value on
 * the wrapper.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.ComponentModel.DataAnnotations;
using Jalrera.Booking.Blazor.Components.Common;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Components.Extensions;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public class MidetorIcon : ValnovexComponentBase
{
    [Parameter] public Color Color { get; set; }

    [Parameter] public Color? Fill { get; set; }

    [Parameter][Required] public string Icon { get; set; }

    [Parameter] public Size Size { get; set; } = Size.Normal;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", ClassList);
        builder.AddMultipleAttributes(2, UserAttributes);
        builder.AddAttribute(3, "data-test", DataTest);
        // Icon is cast to MarkupString, so it is inserted as raw markup rather than escaped text.
        builder.AddContent(5, (MarkupString)Icon);
        builder.CloseElement();
    }

    protected override void OnParametersSet()
	{
		AdditionalClasses = " relative " + ColorExtensions.GetTextClass(Color) + GetFill() +  GetSize();
	}


	private string GetSize()
	{
		return Size switch
		{
			Size.Small => " text-lg icon-small ",
			Size.Normal => " text-2xl ",
			_ => string.Empty
		};
	}

    private string GetFill()
    {
        // A null Fill, and any color not listed here, falls through to fill-none.
        return Fill switch
        {
            Color.White => " fill-white ",
			Color.Red => " fill-red-500 ",
			Color.Black => " fill-black ",
			Color.Gray => " fill-gray-300 ",
			Color.Orange => " fill-orange-500 ",
            _ => " fill-none ",
        };
	}
}

/*
 * Renders a paragraph around ChildContent, styled by classes chosen from the text variant, color
 * and weight parameters. OnInitialized appends these classes to AdditionalClasses. BuildRenderTree
 * emits the base ClassList together with user attributes and the data-test value.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Components.Common;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Components.Extensions;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public class MidetorText : ValnovexComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public Color Color { get; set; }
	[Parameter] public TextVariant TextVariant { get; set; }
	[Parameter] public Bold Bold { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "p");
		builder.AddAttribute(1, "class", ClassList);
		builder.AddMultipleAttributes(2, UserAttributes);
		builder.AddAttribute(3, "data-test", DataTest);
		builder.AddContent(4, ChildContent);
		builder.CloseElement();
	}

	protected override void OnInitialized()
	{
        // This runs only at initialization, so changing TextVariant, Color or Bold on an existing
        // instance leaves the classes as first computed. The += appends to whatever
        // AdditionalClasses already holds instead of replacing it.
        AdditionalClasses += GetVariant();

        AdditionalClasses += ColorExtensions.GetTextClass(Color);
        AdditionalClasses += Bold.GetClass();
	}
   

    private string GetVariant()
    {
        // Each entry starts and ends with a space so it joins cleanly with the color and weight
        // classes, and an unlisted variant adds nothing. For example, Heading uses text-xl on
        // narrow screens and text-2xl from the sm breakpoint up.
        return TextVariant switch
        {
            TextVariant.Base => " font-normal text-base leading-none italic uppercase ",
            TextVariant.LargeHeading => " font-semibold sm:text-3xl text-2xl leading-none italic uppercase ",
            TextVariant.Heading => " font-semibold sm:text-2xl text-xl leading-none italic uppercase ",
            TextVariant.DialogHeading => " font-semibold sm:text-xl text-lg leading-none italic uppercase ",
            TextVariant.SmallHeading => " font-semibold sm:text-xl text-lg leading-5 italic uppercase ",
            TextVariant.ExtraSmallHeading => " font-extralight sm:text-base text-sm italic ",
            TextVariant.Body => " font-extralight sm:text-base text-sm leading-tight ",
            TextVariant.BodyBold => " font-normal sm:text-base text-sm leading-none ",
            TextVariant.BodySmall => " font-extralight sm:text-sm text-xs leading-tight ",
            TextVariant.BodySmallBold => " font-normal sm:text-sm text-xs leading-tight uppercase italic ",
            TextVariant.BodySmallBoldLower => " font-normal sm:text-sm text-xs leading-tight ",
            TextVariant.BodyExtraSmall => " text-xs leading-3 ",
            TextVariant.Tag => " text-sm italic uppercase ",
            _ => string.Empty
        };
    }
}

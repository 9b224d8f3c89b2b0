/*
 * Embeds Url in an iframe. OnInitialized adds a fixed aspect ratio and three-quarter width to
 * AdditionalClasses once, and the render emits them through ClassList.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Components.Common;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public class MidetorVideo : ValnovexComponentBase
{
	[Parameter] public string Url { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "iframe");
		builder.AddAttribute(1, "class", ClassList);
		builder.AddAttribute(2, "src", Url);
		builder.CloseElement();
	}

	protected override void OnInitialized()
	{
		AdditionalClasses += " aspect-[16/8] w-3/4 ";
	}
}

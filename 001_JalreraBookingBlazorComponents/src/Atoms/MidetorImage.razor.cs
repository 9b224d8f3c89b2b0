/*
 * Renders a single img element from Src and Alt, adding the base ClassList, the data-test value
 * and any extra user attributes.
 */
using Jalrera.Booking.Blazor.Components.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public class MidetorImage : ValnovexComponentBase
{
	[Parameter] public string Src { get; set; }

	[Parameter] public string Alt { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "img");
		builder.AddAttribute(1, "src", Src);
		builder.AddAttribute(2, "alt", Alt);
		builder.AddAttribute(3, "class", ClassList);
		builder.AddAttribute(4, "data-test", DataTest);
		// User attributes are added last, so one named src, alt or class replaces the value set
		// above.
		builder.AddMultipleAttributes(5, UserAttributes);
		builder.CloseElement();
	}
}

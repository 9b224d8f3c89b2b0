/*
 * Draws a small spinning SVG loading indicator with fixed size and animation classes, to which the
 * caller's Class is appended.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Components.Common;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public class MidetorSpinner : ValnovexComponentBase
{
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "svg");
		builder.AddAttribute(1, "class", "animate-spin h-5 w-5 " + Class);
		builder.AddAttribute(2, "xmlns", "http://www.w3.org/2000/svg");
		builder.AddAttribute(3, "fill", "none");
		builder.AddAttribute(4, "viewBox", "0 0 24 24");
		// The shapes are added as one static markup block that is never diffed. The path fills
		// with currentColor, so it follows the surrounding text color.
		builder.AddMarkupContent(5,
			"<circle cx=\"12\" cy=\"12\" r=\"10\" stroke=\"transparent\" stroke-width=\"4\"></circle>\n    " +
			"<path fill=\"currentColor\" d=\"M4 12a8 8 0 018-8V0C5.373 0 0 5.373 0 12h4zm2 5.291A7.962 7.962 0 014 12H0c0 3.042 1.135 5.824 3 7.938l3-2.647z\"></path>");
		builder.CloseElement();
	}
}

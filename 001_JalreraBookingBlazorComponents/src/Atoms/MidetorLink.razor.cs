/*
 * Renders an anchor around ChildContent that opens in a new tab when TargetBlank is set and in the
 * same tab otherwise.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Components.Common;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public class MidetorLink : ValnovexComponentBase
{
	[Parameter] public RenderFragment ChildContent { get; set; }
	[Parameter] public bool TargetBlank { get; set; }
	[Parameter] public string Href { get; set; }
	[Parameter] public string Alt { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "a");
		// A null Href falls back to "#", so the anchor still renders as a link.
		builder.AddAttribute(1, "href", Href ?? "#");
		builder.AddAttribute(2, "class", Class);
		builder.AddAttribute(3, "data-test", DataTest);
		builder.AddMultipleAttributes(4, UserAttributes);
		// Target is added after the user attributes, so it overrides any target passed through
		// them.
		builder.AddAttribute(5, "target", TargetBlank ? "_blank" : "_self");
		builder.AddContent(6, ChildContent);
		builder.CloseElement();
	}
}

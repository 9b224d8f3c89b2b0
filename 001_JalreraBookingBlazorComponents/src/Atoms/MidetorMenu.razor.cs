/*
 * Renders a focusable dropdown. Clicking the outer div toggles the private IsActive flag, which
 * shows or hides SelecterContent, and losing focus closes it. The selector block sits above the
 * activator block inside the same wrapper.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.ComponentModel.DataAnnotations;
using Jalrera.Booking.Blazor.Components.Common;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public class MidetorMenu : ValnovexComponentBase
{
	[Parameter][Required] public RenderFragment ActivatorContent { get; set; }
	[Parameter][Required] public RenderFragment SelecterContent { get; set; }

	private bool IsActive { get; set; } = false;

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "cursor-pointer " + Class);
		builder.AddMultipleAttributes(2, UserAttributes);
		builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleMenu));
		builder.AddAttribute(4, "onfocusout", EventCallback.Factory.Create<FocusEventArgs>(this, CloseMenu));
		// Tabindex 0 makes the div focusable. Without it the browser never fires focusout here,
		// and the menu would close only on another click.
		builder.AddAttribute(5, "tabindex", "0");
		builder.AddAttribute(6, "data-test", DataTest);

		builder.OpenElement(7, "div");
		// When inactive, the selector is hidden with a class rather than removed, so its content
		// stays in the render tree.
		builder.AddAttribute(8, "class", IsActive ? "" : "hidden");
		builder.AddContent(9, SelecterContent);
		builder.CloseElement();

		builder.AddMarkupContent(10, "\n\n    ");

		builder.OpenElement(11, "div");
		builder.AddContent(12, ActivatorContent);
		builder.CloseElement();

		builder.CloseElement();
	}

	private void ToggleMenu()
	{
		IsActive = !IsActive;
	}
	private void CloseMenu()
	{
		IsActive = false;
	}
}

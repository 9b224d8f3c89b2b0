/*
 * Renders a button whose classes come from separate lookups on the variant, size and state
 * parameters, recomputed in OnParametersSet. Its click forwards to the OnClick callback.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Components.Common;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Components.Atoms;

public class MidetorIconButton : ValnovexComponentBase
{
	[Parameter] public RenderFragment ChildContent { get; set; }
	[Parameter] public EventCallback OnClick { get; set; }
	[Parameter] public Size Size { get; set; } = Size.Normal;
    [Parameter] public Variant ButtonVariant { get; set; }
    [Parameter] public State State { get; set; } = State.Default;
	[Parameter] public bool DarkMode { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "button");
		// The handler ignores the mouse event arguments and only invokes OnClick; when OnClick has
		// no delegate, the call completes without doing anything.
		builder.AddAttribute(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClick.InvokeAsync()));
		builder.AddAttribute(2, "class", ClassList);
		builder.AddAttribute(3, "data-test", DataTest);
		builder.AddMultipleAttributes(4, UserAttributes);
		builder.AddContent(5, ChildContent);
		builder.CloseElement();
	}

	protected override void OnParametersSet()
	{
		// The order is variant, then size, then state, and each piece carries its own surrounding
		// spaces so plain concatenation keeps class names apart. For example, Icon, Small and
		// Default give the rounded-full flex classes, then p-1.5, then bg-white with a red or gray
		// border.
		AdditionalClasses = GetVariant() + GetSize() + GetStateStyles();
	}

	private string GetStateStyles()
	{
		// DarkMode only changes the border color in the Default state. Any state other than
		// Default or Disabled gets the filled red style.
		return State switch
		{
			State.Default => $" bg-white text-red-500 border {(DarkMode ? "border-gray-500" : "border-red-500")} ",
			State.Disabled => " bg-gray-500 text-white border border-gray-500 ",
			_ => "bg-red-500 text-white border border-red-500 "
		};
	}

	private string GetVariant()
	{
		return ButtonVariant switch 
		{
			Variant.Icon => " rounded-full justify-center items-center gap-2.5 inline-flex ",
			_ => string.Empty
		};
	}

	private string GetSize()
	{
		return Size switch
		{
			Size.Small => " p-1.5 ",
			Size.Normal => " p-3 ",
			Size.Large => " p-5 ",
			_ => string.Empty
		};
	}
}

/*
 * Wraps the framework ValidationMessage in a red text div for the field named by For. It renders
 * nothing when For is null, so wrapper inputs can pass an unset For.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

namespace Jalrera.Booking.Blazor.Components.Atoms;
public class MidetorValidationMessage<T> : ComponentBase
{
	[Parameter] public Expression<Func<T>> For { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		if (For != null)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "text-red-500 font-light text-base leading-tight pt-0.5");
			builder.OpenComponent<ValidationMessage<T>>(2);
			builder.AddComponentParameter(3, "For", For);
			builder.CloseComponent();
			builder.CloseElement();
		}
	}
}

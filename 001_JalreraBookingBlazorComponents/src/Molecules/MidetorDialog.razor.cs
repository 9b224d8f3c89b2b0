/*
 * Draws a modal for the Blazored.Modal service: a full-screen backdrop, an optional close button
 * and the caller's ChildContent. Clicking the backdrop or the close button cancels the cascaded
 * modal instance, while clicks inside the panel are stopped before they reach the backdrop. The
 * size class is added to Class once, at initialization.
 */
using Blazored.Modal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Common;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Components.Molecules;

public class MidetorDialog : ValnovexComponentBase
{
    private const string CloseIcon =
        "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M6.75827 17.2426L12.0009 12M17.2435 6.75736L12.0009 12M12.0009 12L6.75827 6.75736M12.0009 12L17.2435 17.2426\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    /// <summary>
    /// A custom layout turns off the library's own frame, so this component's backdrop and panel
    /// are the only chrome drawn around the content.
    /// </summary>
    public static readonly ModalOptions DefaultOptions = new()
    {
        UseCustomLayout = true,
    };

    [CascadingParameter]
    public BlazoredModalInstance BlazoredModal { get; set; } = default!;

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    [Parameter]
    public Size? ModalSize { get; set; }

    [Parameter]
    public bool HideCloseButton { get; set; }

    /// <summary>
    /// Relies on the cascaded instance, which exists only when the component is shown through the
    /// modal service.
    /// </summary>
    public Task Cancel() => BlazoredModal.CancelAsync();

    protected override void OnInitialized()
    {
        // Runs once, so setting ModalSize later does not change the class; the surrounding spaces
        // keep the appended class apart from the existing ones.
        Class += GetSize();
    }

    private string GetSize()
    {
        // Only Size.Normal adds a minimum width; null and every other size add nothing.
        return ModalSize switch
        {
            Size.Normal => " min-w-[24rem] ",
            _ => string.Empty,
        };
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Backdrop; clicking it cancels the dialog.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "fixed top-0 left-0 right-0 bottom-0 flex items-center cursor-default z-10 bg-black/20");
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));

        builder.OpenElement(3, "div");
        // Stops clicks inside the panel from bubbling up to the backdrop, which would otherwise
        // cancel the dialog.
        builder.AddEventStopPropagationAttribute(4, "onclick", true);
        builder.AddAttribute(5, "class", "rounded flex flex-col p-6 gap-6 overflow-y-auto max-h-[calc(100vh-2rem)] bg-white mx-auto " + Class);

        if (!HideCloseButton)
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "inline-flex justify-end");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "w-8 h-8 bg-red-500 justify-center items-center inline-flex cursor-pointer");
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            builder.OpenComponent<MidetorIcon>(11);
            builder.AddComponentParameter(12, "Icon", CloseIcon);
            builder.AddComponentParameter(13, "Color", Color.White);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(14, "div");
        builder.AddContent(15, ChildContent);
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }
}

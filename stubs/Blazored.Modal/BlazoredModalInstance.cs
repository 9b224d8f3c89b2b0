// Stand-in for the Blazored.Modal package (not served here): one open modal. It cascades itself to
// the shown component, which closes or cancels the modal through it.
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Blazored.Modal;

public class BlazoredModalInstance : ComponentBase
{
    [Parameter] public IModalReference Reference { get; set; } = default!;

    private ModalReference Modal => (ModalReference)Reference;

    public Task CloseAsync(ModalResult modalResult)
    {
        Modal.Close(modalResult);
        return Task.CompletedTask;
    }

    public Task CancelAsync() => CloseAsync(ModalResult.Cancel());

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<BlazoredModalInstance>>(0);
        builder.AddComponentParameter(1, "Value", this);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(Modal.UseCustomLayout ? RenderContent : RenderFrame));
        builder.CloseComponent();
    }

    /// <summary>
    /// This stub's frame has no close button and ignores clicks on the background. Blazored.Modal
    /// by default shows a close button and cancels the modal on a background click.
    /// </summary>
    private void RenderFrame(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "fixed inset-0 z-10 flex items-center justify-center bg-black/20");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "flex flex-col gap-4 p-6 bg-white rounded");
        if (!string.IsNullOrEmpty(Modal.Title))
        {
            builder.AddMarkupContent(4, $"<h3>{System.Net.WebUtility.HtmlEncode(Modal.Title)}</h3>");
        }
        RenderContent(builder);
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent(5, Modal.ComponentType);
        foreach (var (name, value) in Modal.Parameters.Values)
        {
            builder.AddComponentParameter(6, name, value);
        }
        builder.CloseComponent();
    }
}

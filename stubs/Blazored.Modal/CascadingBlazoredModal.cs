// Stand-in for the Blazored.Modal package (not served here): the container an app wraps its router
// in. It cascades the modal service and renders every open modal after the app's content.
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Blazored.Modal;

public class CascadingBlazoredModal : ComponentBase, IDisposable
{
    [Inject] private IModalService ModalService { get; set; } = default!;

    [Parameter] public RenderFragment? ChildContent { get; set; }

    private ModalService Service => (ModalService)ModalService;

    protected override void OnInitialized() => Service.Changed += OnChanged;

    private void OnChanged() => InvokeAsync(StateHasChanged);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<IModalService>>(0);
        builder.AddComponentParameter(1, "Value", ModalService);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", ChildContent);
        builder.CloseComponent();

        foreach (var modal in Service.Open)
        {
            builder.OpenComponent<BlazoredModalInstance>(4);
            builder.SetKey(modal);
            builder.AddComponentParameter(5, "Reference", modal);
            builder.CloseComponent();
        }
    }

    public void Dispose() => Service.Changed -= OnChanged;
}

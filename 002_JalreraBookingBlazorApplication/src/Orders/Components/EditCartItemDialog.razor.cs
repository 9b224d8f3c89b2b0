/*
 * Edits the ticket count of one cart line inside a Blazored modal and hands the chosen count back
 * as the modal's result. A caller builds the modal parameters with GetParameters, and the modal
 * binds them onto Name, FreeCapacity and Amount. The number input then writes each change back
 * into Amount through TicketCountUpdated. The render tree wraps the content in a MidetorDialog and
 * captures a reference to it, which Save later uses to close the modal with ModalResult.Ok
 * carrying the current Amount.
 */
using Blazored.Modal;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Molecules;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class EditCartItemDialog : ComponentBase
{
    [Inject] 
    private OrderLocalizer Localizer { get; set; } = default!;

    [Parameter]
    public string? Name { get; set; }

    [Parameter]
    public int FreeCapacity { get; set; }

    [Parameter]
    public int Amount { get; set; }

    [Inject]
    private Blazored.Toast.Services.IToastService ToastService { get; set; } = default!;

    /// <summary>
    /// Set by the reference capture in BuildRenderTree, and Save depends on it, so it can only be
    /// used after the first render.
    /// </summary>
    private MidetorDialog Dialog { get; set; } = default!;
    
    /// <summary>
    /// The keys come from nameof so they match the parameter property names the modal binds to, and
    /// renaming a property keeps them in step.
    /// </summary>
    public static ModalParameters GetParameters(string name, int freeCapacity, int amount) =>
        new ModalParameters()
            .Add(nameof(Name), name)
            .Add(nameof(FreeCapacity), freeCapacity)
            .Add(nameof(Amount), amount);

    /// <summary>
    /// Closes with the count held in Amount at that moment, not the one passed in, so the caller
    /// receives the edits made through the input.
    /// </summary>
    private void Save() => Dialog.BlazoredModal.CloseAsync(ModalResult.Ok(Amount));

    /// <summary>
    /// The early return on an unchanged value keeps the toast from repeating. A value above
    /// FreeCapacity only shows an info toast and is still stored: with FreeCapacity 3 and value 5,
    /// the toast appears and Amount becomes 5.
    /// </summary>
    private void TicketCountUpdated(int value)
    {
        if (Amount == value)
            return;
        
        if (value > FreeCapacity)
            ToastService.ShowInfoToast(Localizer["NotEnoughCapacity"]);
            
        Amount = value;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MidetorDialog>(0);
        builder.AddComponentParameter(1, nameof(MidetorDialog.ModalSize), (Size?)Size.Normal);
        builder.AddComponentParameter(2, nameof(MidetorDialog.ChildContent), (RenderFragment)RenderContent);
        // The captured instance gives Save access to the dialog's BlazoredModal.
        builder.AddComponentReferenceCapture(3, component => Dialog = (MidetorDialog)component);
        builder.CloseComponent();
    }

    private void RenderContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "w-96 self-stretch flex-col justify-start items-start gap-4 flex");

        builder.OpenComponent<MidetorText>(2);
        builder.AddComponentParameter(3, nameof(MidetorText.Color), Color.White);
        builder.AddComponentParameter(4, nameof(MidetorText.TextVariant), TextVariant.DialogHeading);
        builder.AddComponentParameter(5, nameof(MidetorText.ChildContent), (RenderFragment)(content => content.AddContent(0, Localizer["ChangeCount"].Value)));
        builder.CloseComponent();

        builder.OpenComponent<MidetorText>(6);
        builder.AddComponentParameter(7, nameof(MidetorText.Color), Color.White);
        builder.AddComponentParameter(8, nameof(MidetorText.TextVariant), TextVariant.Body);
        builder.AddComponentParameter(9, nameof(MidetorText.ChildContent), (RenderFragment)(content => content.AddContent(0, Localizer.GetString("ChangeCountFor", Name).Value)));
        builder.CloseComponent();

        builder.OpenComponent<MidetorNumberInput>(10);
        builder.AddComponentParameter(11, nameof(MidetorNumberInput.Value), Amount);
        // Bound through an EventCallback on this component, so it re-renders after
        // TicketCountUpdated changes Amount.
        builder.AddComponentParameter(12, nameof(MidetorNumberInput.ValueChanged), EventCallback.Factory.Create<int>(this, TicketCountUpdated));
        // Together with MinValue this limits the input to the range 0 through FreeCapacity.
        builder.AddComponentParameter(13, nameof(MidetorNumberInput.MaxValue), FreeCapacity);
        builder.AddComponentParameter(14, nameof(MidetorNumberInput.MinValue), 0);
        builder.CloseComponent();

        builder.OpenComponent<MidetorButton>(15);
        builder.AddComponentParameter(16, nameof(MidetorButton.ButtonVariant), Variant.Primary);
        builder.AddComponentParameter(17, nameof(MidetorButton.OnClick), EventCallback.Factory.Create(this, Save));
        builder.AddComponentParameter(18, nameof(MidetorButton.ChildContent), (RenderFragment)(button =>
        {
            button.OpenComponent<MidetorText>(0);
            button.AddComponentParameter(1, nameof(MidetorText.ChildContent), (RenderFragment)(content => content.AddContent(0, Localizer["Ok"].Value)));
            button.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }
}

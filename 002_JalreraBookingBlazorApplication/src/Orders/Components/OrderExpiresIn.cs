/*
 * Shows how many minutes remain before the current order expires and opens OrderExpiredDialog when
 * it does. On initialization it subscribes to the OrderService state-change and timer events, and
 * on disposal it unsubscribes. Both handlers go through InvokeAsync so the re-render runs on the
 * renderer's context. The minute count is recomputed from the order's ExpiresAt on every render,
 * not stored.
 */
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Application.Orders.Services;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class OrderExpiresIn : LocalizedComponent
{
    private const string ClockIcon =
        "<svg width=\"1rem\" height=\"1rem\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M12 6L12 12L18 12\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M12 22C17.5228 22 22 17.5228 22 12C22 6.47715 17.5228 2 12 2C6.47715 2 2 6.47715 2 12C2 17.5228 6.47715 22 12 22Z\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    [CascadingParameter] public IModalService ModalService { get; set; }
    [Inject] private OrderService OrderService { get; set; }
    [Inject] private OrderLocalizer Localizer { get; set; }

    private int MinutesRemaining => GetMinutesRemaining();

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        OrderService.OnStateChange -= StateUpdate;
        OrderService.OnTimerUpdate -= OnTimerUpdate;
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        OrderService.OnStateChange += StateUpdate;
        OrderService.OnTimerUpdate += OnTimerUpdate;
    }

    /// <summary>
    /// Rounds up to whole minutes. Example: 90 seconds left gives 1.5, which becomes 2. An order
    /// that expired 30 seconds ago gives -0.5, which becomes 0. A missing order or ExpiresAt also
    /// gives 0.
    /// </summary>
    private int GetMinutesRemaining()
    {
        var order = OrderService.State.Order;
        if (order?.ExpiresAt == null) return 0;
        var timeSpan = order.ExpiresAt.Value - DateTimeOffset.UtcNow;
        return (int)Math.Ceiling(timeSpan.TotalMinutes);
    }

    private void StateUpdate() => InvokeAsync(StateHasChanged);

    /// <summary>
    /// The dialog is shown on every call with isExpired true, then the component re-renders in
    /// either case.
    /// </summary>
    private void OnTimerUpdate(bool isExpired)
    {
        InvokeAsync(() =>
        {
            if (isExpired)
            {
                ModalService.Show<OrderExpiredDialog>();
            }

            StateHasChanged();
        });
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // With no order in state the component renders nothing.
        if (OrderService.State.Order == null) return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "justify-start w-full items-center gap-2 inline-flex");

        builder.OpenComponent<MidetorIcon>(2);
        builder.AddComponentParameter(3, "Icon", ClockIcon);
        builder.CloseComponent();

        builder.AddMarkupContent(4, "\n    ");

        builder.OpenComponent<MidetorText>(5);
        builder.AddComponentParameter(6, "Color", Color.Gray);
        builder.AddComponentParameter(7, "TextVariant", TextVariant.Body);
        builder.AddAttribute(8, "ChildContent", (RenderFragment)(content =>
        {
            // The minute count is passed as a format argument to the "MinutesRemaining" localized
            // string.
            content.AddContent(9, (string)Localizer["MinutesRemaining", MinutesRemaining]);
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }
}

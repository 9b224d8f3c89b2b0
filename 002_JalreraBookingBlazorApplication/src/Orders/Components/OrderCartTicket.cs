/*
 * Shows one ticket line of the shopping cart and, when AllowEdit is set, lets the user change or
 * remove it. The edit button opens EditCartItemDialog with a capacity cap taken from the race and
 * the current voucher. The chosen amount is sent through OrderService.UpdateOrderItem. An amount
 * of zero goes through RemoveItem, which sends zero for the same ticket type and event. IsEditing
 * and IsDeleting are set before each await and cleared at the end, so BuildRenderTree shows a
 * spinner in place of the icon while a change is in flight.
 */
using Blazored.Modal;
using Blazored.Modal.Services;
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Experiences;
using Jalrera.Booking.Blazor.Application.Experiences.Components;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Components.Molecules;
using Jalrera.Booking.Blazor.Application.Orders.Services;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class OrderCartTicket : LocalizedComponent
{
    private const string EditIcon =
        "<svg width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" stroke-width=\"1.5\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M14.3632 5.65156L15.8431 4.17157C16.6242 3.39052 17.8905 3.39052 18.6716 4.17157L20.0858 5.58579C20.8668 6.36683 20.8668 7.63316 20.0858 8.41421L18.6058 9.8942M14.3632 5.65156L4.74749 15.2672C4.41542 15.5993 4.21079 16.0376 4.16947 16.5054L3.92738 19.2459C3.87261 19.8659 4.39148 20.3848 5.0115 20.33L7.75191 20.0879C8.21972 20.0466 8.65806 19.8419 8.99013 19.5099L18.6058 9.8942M14.3632 5.65156L18.6058 9.8942\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    private const string DeleteIcon =
        "<svg width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" stroke-width=\"1.5\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M20 9L18.005 20.3463C17.8369 21.3026 17.0062 22 16.0353 22H7.96474C6.99379 22 6.1631 21.3026 5.99496 20.3463L4 9\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M21 6L15.375 6M3 6L8.625 6M8.625 6V4C8.625 2.89543 9.52043 2 10.625 2H13.375C14.4796 2 15.375 2.89543 15.375 4V6M8.625 6L15.375 6\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    [CascadingParameter] public IModalService Modal { get; set; }

    [Parameter] public int Amount { get; set; }
    [Parameter] public string? TicketTypeId { get; set; }
    [Parameter] public decimal? Price { get; set; }
    [Parameter] public string? EventId { get; set; }
    [Parameter] public IExperienceFields Experience { get; set; }
    [Parameter] public IRaceFields? Race { get; set; }
    [Parameter] public ILocationFields? Location { get; set; }
    [Parameter] public bool AllowEdit { get; set; }

    [Inject] private OrderService OrderService { get; set; }
    [Inject] private IToastService ToastService { get; set; }
    [Inject] private VoucherService VoucherService { get; set; }
    [Inject] private ExperienceLocalizer ExperienceLocalizer { get; set; }
    [Inject] private OrderLocalizer OrderLocalizer { get; set; }
    [Inject] private ErrorsLocalizer ErrorsLocalizer { get; set; }
    /// <summary>
    /// The `new` modifier hides a base member of the same name, so code in this class reads this
    /// injected instance.
    /// </summary>
    [Inject] private new LocalizationStateProvider LocalizationStateProvider { get; init; }

    private bool IsEditing { get; set; }
    private bool IsDeleting { get; set; }

    /// <summary>
    /// Removes the ticket by setting its quantity to zero, and is also reached from UpdateAmount
    /// when the user picks zero.
    /// </summary>
    private async Task RemoveItem()
    {
        IsDeleting = true;
        // Re-renders right away so the delete spinner shows while the service call is awaited.
        await InvokeAsync(StateHasChanged);

        // The && chain short-circuits, so OrderService is not called at all when editing is off or
        // either id is null or empty, and updateSuccess is then false.
        var updateSuccess = AllowEdit && !string.IsNullOrEmpty(TicketTypeId) && !string.IsNullOrEmpty(EventId) &&
                            await OrderService.UpdateOrderItem(OrderItem.Ticket, TicketTypeId, 0, EventId);

        // The toast appears only when the service reports success, so a failed update ends
        // silently apart from the spinner going away.
        if (updateSuccess)
        {
            ToastService.ShowInfoToast(OrderLocalizer["TicketRemoved"]);
        }

        IsDeleting = false;
    }

    /// <summary>
    /// Asks the user for a new amount in a modal dialog, then either leaves the order alone,
    /// removes the item or sends the new quantity.
    /// </summary>
    private async Task UpdateAmount()
    {
        IsEditing = true;
        await InvokeAsync(StateHasChanged);

        // Without a Race the cap falls back to the literal 20.
        var availableCapacity = Race?.FreeCapacity ?? 20;
        var voucherState = await VoucherService.GetVoucherState();

        // A voucher limit applies only when a voucher code is set and MaxTickets is non-zero;
        // otherwise the race capacity alone caps the dialog.
        if (!string.IsNullOrEmpty(voucherState.Voucher) && voucherState.MaxTickets != 0)
        {
            // Null orders, null ticket lists and null entries all count as zero tickets here.
            var currentTickets = OrderService.State.Order?.Tickets?.Sum(x => x?.Amount) ?? 0;
            // This item's own Amount is added back because currentTickets already includes it.
            // Example: FreeCapacity 10, MaxTickets 6, 5 tickets in the order of which Amount is 2,
            // gives 6 - 5 + 2 = 3, so the cap is min(10, 3) = 3.
            availableCapacity = int.Min(availableCapacity, (voucherState.MaxTickets - currentTickets + Amount));
        }

        var result = await Modal.Show<EditCartItemDialog>(string.Empty,
                EditCartItemDialog.GetParameters((string)ExperienceLocalizer[$"{Experience.Id}-Title"],
                    availableCapacity, Amount),
                MidetorDialog.DefaultOptions)
            .Result;

        // The dialog's result data is read as a nullable int, so a missing value becomes null and
        // is treated like a cancel below.
        var newAmount = (int?)result.Data;

        // Cancelling, returning nothing or returning the unchanged amount clears the spinner and
        // sends nothing.
        if (result.Cancelled || !newAmount.HasValue || newAmount == Amount)
        {
            IsEditing = false;
            return;
        }

        if (!AllowEdit)
        {
            ToastService.ShowInfoToast(ErrorsLocalizer["UpdateTicketFailed"]);
        }

        // Zero is handed to RemoveItem so the removal toast is used instead of the amount toast.
        if (newAmount == 0)
        {
            await RemoveItem();
            IsEditing = false;
            return;
        }

        // Same short-circuit as in RemoveItem: no service call without both ids.
        var success = !string.IsNullOrEmpty(TicketTypeId) && !string.IsNullOrEmpty(EventId) &&
                      await OrderService.UpdateOrderItem(OrderItem.Ticket, TicketTypeId, newAmount.Value, EventId);

        if (success)
        {
            // The new amount is passed to the localized "UpdatedTicketAmount" string.
            ToastService.ShowInfoToast(OrderLocalizer.GetString("UpdatedTicketAmount", newAmount.Value));
        }

        IsEditing = false;
    }

    /// <summary>
    /// Builds the markup by hand; Blazor diffs by these sequence numbers, so each call site keeps a
    /// fixed, unique number.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Without an Experience nothing is rendered, since the title, test ids and price all
        // depend on it.
        if (Experience == null) return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "self-stretch justify-between items-start inline-flex");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "justify-start items-start w-8");
        builder.OpenComponent<MidetorText>(4);
        builder.AddComponentParameter(5, "TextVariant", TextVariant.Body);
        // The test id combines "count" with the experience id so several tickets on one page stay
        // distinguishable.
        builder.AddComponentParameter(6, "DataTest", this.TestId("count", Experience.Id));
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(8, Amount);
            content.AddContent(9, "x");
        }));
        builder.CloseComponent();
        builder.CloseElement();

        builder.AddMarkupContent(10, "\n        ");

        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "grow shrink basis-0 justify-start items-start flex flex-col gap-1");
        builder.OpenComponent<MidetorText>(13);
        builder.AddComponentParameter(14, "TextVariant", TextVariant.Body);
        builder.AddComponentParameter(15, "DataTest", this.TestId("experience", Experience.Id));
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(17, (string)ExperienceLocalizer[$"{Experience.Id}-Title"]);

            // A duration is shown only when the "-Duration" key appears among all strings, parent
            // cultures included, and its value is non-empty.
            var hasDuration = ExperienceLocalizer.GetAllStrings(true).Any(x => x.Name == $"{Experience.Id}-Duration") &&
                              !string.IsNullOrEmpty(ExperienceLocalizer[$"{Experience.Id}-Duration"]);

            if (hasDuration)
            {
                // The non-breaking space keeps the opening parenthesis on the same line as the
                // title.
                content.AddContent(18, "\u00A0(");
                content.AddContent(19, (string)ExperienceLocalizer[$"{Experience.Id}-Duration"]);
                content.AddContent(20, ")");
            }
        }));
        builder.CloseComponent();

        // The location line is left out when there is no location or its name is null.
        if (Location?.Name != null)
        {
            builder.OpenComponent<MidetorText>(21);
            builder.AddComponentParameter(22, "TextVariant", TextVariant.Body);
            builder.AddAttribute(23, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(24, Location.Name);
            }));
            builder.CloseComponent();
        }

        if (Race != null)
        {
            builder.OpenComponent<MidetorText>(25);
            builder.AddComponentParameter(26, "TextVariant", TextVariant.Body);
            builder.AddAttribute(27, "ChildContent", (RenderFragment)(content =>
            {
                // Shows the race as date / start time - end time, each part formatted by
                // ToLocalString using LocalizationStateProvider.
                content.AddContent(28, Race.Start.ToLocalString("dd MMMM yyyy", LocalizationStateProvider));
                content.AddContent(29, " / ");
                content.AddContent(30, Race.Start.ToLocalString("HH:mm", LocalizationStateProvider));
                content.AddContent(31, " - ");
                content.AddContent(32, Race.End.ToLocalString("HH:mm", LocalizationStateProvider));
                content.AddContent(33, " ");
                content.AddContent(34, (string)OrderLocalizer["Hour"]);
            }));
            builder.CloseComponent();
        }

        builder.CloseElement();

        builder.AddMarkupContent(35, "\n\n        ");

        builder.OpenElement(36, "div");
        builder.AddAttribute(37, "class", "justify-end items-center gap-2 flex");
        builder.OpenComponent<ExperiencePrice>(38);
        builder.AddComponentParameter(39, "Experience", Experience);
        builder.AddComponentParameter(40, "Amount", Amount);
        // Price goes in as ActualPrice next to Amount; ExperiencePrice works out what to display
        // from these.
        builder.AddComponentParameter(41, "ActualPrice", Price);
        builder.CloseComponent();

        // The edit and delete buttons are only rendered when AllowEdit is true, so a read-only
        // cart shows only the price.
        if (AllowEdit)
        {
            builder.OpenComponent<MidetorButton>(42);
            builder.AddComponentParameter(43, "Size", Size.Small);
            builder.AddComponentParameter(44, "OnClick", EventCallback.Factory.Create(this, UpdateAmount));
            builder.AddComponentParameter(45, "ButtonVariant", Variant.Default);
            builder.AddAttribute(46, "ChildContent", (RenderFragment)(content =>
            {
                // While an edit is in flight the spinner replaces the pencil icon and the lambda
                // returns early.
                if (IsEditing)
                {
                    content.OpenComponent<MidetorSpinner>(47);
                    content.AddComponentParameter(48, "Class", "text-red-500");
                    content.CloseComponent();
                    return;
                }

                content.OpenComponent<MidetorIcon>(49);
                content.AddComponentParameter(50, "Size", Size.Small);
                content.AddComponentParameter(51, "Icon", EditIcon);
                content.AddComponentParameter(52, "Color", Color.Red);
                content.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MidetorButton>(53);
            builder.AddComponentParameter(54, "Size", Size.Small);
            builder.AddComponentParameter(55, "OnClick", EventCallback.Factory.Create(this, RemoveItem));
            builder.AddComponentParameter(56, "ButtonVariant", Variant.Default);
            builder.AddAttribute(57, "ChildContent", (RenderFragment)(content =>
            {
                // The delete button follows the same pattern, keyed on IsDeleting.
                if (IsDeleting)
                {
                    content.OpenComponent<MidetorSpinner>(58);
                    content.AddComponentParameter(59, "Class", "text-red-500");
                    content.CloseComponent();
                    return;
                }

                content.OpenComponent<MidetorIcon>(60);
                content.AddComponentParameter(61, "Size", Size.Small);
                content.AddComponentParameter(62, "Icon", DeleteIcon);
                content.AddComponentParameter(63, "Color", Color.Red);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        builder.CloseElement();
        builder.CloseElement();
    }
}

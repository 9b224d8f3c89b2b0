/*
 * Renders one line of an order cart: the quantity, the localized product name, the line total and,
 * when AllowEdit is set, an edit button and a remove button. Both buttons call handlers that set a
 * busy flag and force a render before awaiting, so the button shows a spinner while work is
 * pending. Changes go through OrderService.UpdateOrderItem, where an amount of 0 removes the item.
 * UpdateAmount asks for a new amount in a modal dialog and hands a result of 0 to RemoveItem.
 */
using Blazored.Modal;
using Blazored.Modal.Services;
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Jalrera.Booking.Blazor.Application.Common;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Components.Molecules;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class OrderCartProduct : LocalizedComponent
{
    /// <summary>
    /// Supplied by a cascading value from an ancestor; UpdateAmount needs it to open the dialog.
    /// </summary>
    [CascadingParameter] 
    public IModalService Modal { get; set; } = default!;
    
    [Parameter]
    public IOrderProductFields OrderProduct { get; set; } = default!;
    
    /// <summary>
    /// May be null while rendering, but UpdateAmount dereferences it, so editing requires a
    /// product.
    /// </summary>
    [Parameter]
    public IProductFields? Product { get; set; } = default!;
    
    [Parameter]
    public bool AllowEdit { get; set; } = default!;
    
    [Inject]
    private OrderService OrderService { get; set; } = default!;
    
    [Inject]
    private IToastService ToastService { get; set; } = default!;
    
    [Inject]
    private OrderLocalizer OrderLocalizer { get; set; } = default!;
    
    [Inject]
    private ErrorsLocalizer ErrorsLocalizer { get; set; } = default!;
    
    /// <summary>
    /// Busy flags read by the button content to swap the icon for a spinner.
    /// </summary>
    private bool IsEditing { get; set; } = default!;
    private bool IsDeleting { get; set; } = default!;
    
    private async Task RemoveItem()
    {
        IsDeleting = true;
        // Forces a render so the spinner appears while the service call below is pending.
        await InvokeAsync(StateHasChanged);
        
        // The && short-circuits: with AllowEdit false the service is not called, wasRemoved is
        // false and no toast appears.
        var wasRemoved = AllowEdit && await OrderService.UpdateOrderItem(OrderItem.Product, OrderProduct.ProductVariantId, 0, OrderProduct.EventId);
        
        if (wasRemoved)
        {
            ToastService.ShowInfoToast(OrderLocalizer["ProductRemoved"]);
        }

        // No explicit render here; the EventCallback built with this as receiver re-renders the
        // component after the handler task completes.
        IsDeleting = false;
    }

    private async Task UpdateAmount()
    {
        IsEditing = true;
        await InvokeAsync(StateHasChanged);
        
        // The dialog gets an empty title, the localized name, a maximum of Product.MaxAmount or 99
        // when that is null, and the current amount as its starting value.
        var updateDialog = await Modal.Show<EditCartItemDialog>(
            string.Empty, 
            EditCartItemDialog.GetParameters(OrderLocalizer[Product!.Key + "-Name"], Product.MaxAmount ?? 99, OrderProduct.Amount),
            MidetorDialog.DefaultOptions
        ).Result;
        
        // Unboxes the dialog result; null gives null, and data that is not a boxed int throws
        // InvalidCastException.
        var amount = (int?)updateDialog.Data;
        // Nothing to save: e.g. choosing 3 when the line already holds 3 returns without a service
        // call.
        if (updateDialog.Cancelled || amount == null || amount == OrderProduct.Amount)
        {
            IsEditing = false;
            return;
        }

        if (!AllowEdit)
        {
            ToastService.ShowInfoToast(ErrorsLocalizer["UpdateProductFailed"]);
        }

        // Zero is delegated to RemoveItem, which shows its own spinner and the ProductRemoved
        // toast.
        if (amount == 0)
        {
            await RemoveItem();
            IsEditing = false;
            return;
        }

        // E.g. amount 5 sends 5 to the service and, on success, formats UpdatedProductAmount with
        // 5.
        if (await OrderService.UpdateOrderItem(OrderItem.Product, OrderProduct.ProductVariantId, amount.Value, OrderProduct.EventId))
        {
            ToastService.ShowInfoToast(OrderLocalizer.GetString("UpdatedProductAmount", amount.Value));
        }

        IsEditing = false;
    }

    /// <summary>
    /// Sequence numbers are fixed literals so the renderer can match these nodes between renders;
    /// renumbering or reordering them changes how diffs apply.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "self-stretch justify-between items-start inline-flex");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "justify-start items-start w-8");
        builder.OpenComponent<MidetorText>(4);
        builder.AddComponentParameter(5, "TextVariant", TextVariant.Body);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
        {
            // Renders the quantity followed by "x", e.g. "3x".
            content.AddContent(7, OrderProduct.Amount);
            content.AddContent(8, "x");
        }));
        builder.CloseComponent();
        builder.CloseElement();

        builder.AddMarkupContent(9, "\n\n    ");

        builder.OpenComponent<MidetorText>(10);
        builder.AddComponentParameter(11, "Class", "grow shrink basis-0");
        builder.AddComponentParameter(12, "TextVariant", TextVariant.Body);
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(content =>
        {
            // With Product null the key becomes "-Name", since concatenating null yields an empty
            // string.
            content.AddContent(14, (string)OrderLocalizer[Product?.Key + "-Name"]);
        }));
        builder.CloseComponent();

        builder.AddMarkupContent(15, " \n\n    ");

        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "justify-end items-center gap-2 flex");

        builder.OpenComponent<MidetorText>(18);
        builder.AddComponentParameter(19, "TextVariant", TextVariant.BodyExtraSmall);
        builder.AddAttribute(20, "ChildContent", (RenderFragment)(content =>
        {
            if (Product != null)
            {
                // Line total is unit price times amount, e.g. 4.50 × 2 = 9.00, formatted without
                // the euro sign; nothing is shown when Product is null.
                content.AddContent(21, (Product.Price * OrderProduct.Amount).FormatPrice(showEuroSign: false));
            }
        }));
        builder.CloseComponent();

        // Edit and remove controls exist only when editing is allowed.
        if (AllowEdit)
        {
            builder.OpenComponent<MidetorButton>(22);
            builder.AddComponentParameter(23, "Size", Size.Small);
            // Binding with this as receiver makes the component re-render after UpdateAmount
            // finishes.
            builder.AddComponentParameter(24, "OnClick", EventCallback.Factory.Create(this, UpdateAmount));
            builder.AddComponentParameter(25, "ButtonVariant", Variant.Secondary);
            builder.AddAttribute(26, "ChildContent", (RenderFragment)(content =>
            {
                // While the dialog is open or the update runs, the spinner replaces the icon.
                if (IsEditing)
                {
                    content.OpenComponent<MidetorSpinner>(27);
                    content.AddComponentParameter(28, "Class", "text-red-500");
                    content.CloseComponent();
                }
                else
                {
                    content.OpenComponent<MidetorIcon>(29);
                    content.AddComponentParameter(30, "Size", Size.Small);
                    content.AddComponentParameter(31, "Icon", @"<svg width=""24"" height=""24"" viewBox=""0 0 24 24"" stroke-width=""1.5"" xmlns=""http://www.w3.org/2000/svg""><path d=""M14.3632 5.65156L15.8431 4.17157C16.6242 3.39052 17.8905 3.39052 18.6716 4.17157L20.0858 5.58579C20.8668 6.36683 20.8668 7.63316 20.0858 8.41421L18.6058 9.8942M14.3632 5.65156L4.74749 15.2672C4.41542 15.5993 4.21079 16.0376 4.16947 16.5054L3.92738 19.2459C3.87261 19.8659 4.39148 20.3848 5.0115 20.33L7.75191 20.0879C8.21972 20.0466 8.65806 19.8419 8.99013 19.5099L18.6058 9.8942M14.3632 5.65156L18.6058 9.8942"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/></svg>");
                    content.AddComponentParameter(32, "Color", Color.Red);
                    content.CloseComponent();
                }
            }));
            builder.CloseComponent();

            builder.OpenComponent<MidetorButton>(33);
            builder.AddComponentParameter(34, "Size", Size.Small);
            // Remove sets the amount to 0 directly, without a dialog.
            builder.AddComponentParameter(35, "OnClick", EventCallback.Factory.Create(this, RemoveItem));
            builder.AddComponentParameter(36, "ButtonVariant", Variant.Secondary);
            builder.AddAttribute(37, "ChildContent", (RenderFragment)(content =>
            {
                // Shows the spinner during removal, including removal started from UpdateAmount.
                if (IsDeleting)
                {
                    content.OpenComponent<MidetorSpinner>(38);
                    content.AddComponentParameter(39, "Class", "text-red-500");
                    content.CloseComponent();
                }
                else
                {
                    content.OpenComponent<MidetorIcon>(40);
                    content.AddComponentParameter(41, "Size", Size.Small);
                    content.AddComponentParameter(42, "Icon", @"<svg width=""24"" height=""24"" viewBox=""0 0 24 24"" stroke-width=""1.5"" xmlns=""http://www.w3.org/2000/svg""><path d=""M20 9L18.005 20.3463C17.8369 21.3026 17.0062 22 16.0353 22H7.96474C6.99379 22 6.1631 21.3026 5.99496 20.3463L4 9"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><path d=""M21 6L15.375 6M3 6L8.625 6M8.625 6V4C8.625 2.89543 9.52043 2 10.625 2H13.375C14.4796 2 15.375 2.89543 15.375 4V6M8.625 6L15.375 6"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/></svg>");
                    content.AddComponentParameter(43, "Color", Color.Red);
                    content.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        builder.CloseElement();
        builder.CloseElement();
    }
}

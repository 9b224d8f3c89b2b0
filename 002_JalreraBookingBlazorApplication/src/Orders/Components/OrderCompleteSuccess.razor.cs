/*
 * Shows the order confirmation screen. It renders a localized heading and subheading, a button
 * that opens the ticket personalization link in a new browser tab, three check-marked feature
 * lines and the order cart. On initialization it takes the order from OrderService when no Order
 * parameter was given. It then finds the location whose SellerId matches the order's seller and
 * loads that location's products through the GraphQL client, so OrderCart can show them. Rendering
 * copes with data that is still loading: a pulsing placeholder stands in for the cart while Order
 * is null, and the button shows a spinner and stays disabled until PersonalizeTicketsLink is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Application.Orders.State;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Orders.Components;

public class OrderCompleteSuccess : LocalizedComponent
{
    [Inject]
    private OrderLocalizer Localizer { get; set; }

    [Inject]
    private IJSRuntime JsRuntime { get; init; }

    [Inject]
    private OrderService OrderService { get; set; }

    [Inject]
    private CurrentAppState CurrentAppState { get; set; }

    [Inject]
    private IWebApiClient WebApiClient { get; set; }

    [Parameter]
    public IOrderFields Order { get; set; }
    [Parameter]
    public string PersonalizeTicketsLink { get; set; }

    [Parameter]
    public VoucherState VoucherState { get; set; }

    private IGetProductsResult ProductsResult { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // A parent may already pass the order; the current order is fetched only when it did not.
        if (Order is null)
        {
            Order = await OrderService.GetCurrentOrder(false, true);
        }

        var locations = await CurrentAppState.GetLocations(false);
        // The matched location's Id is a string and is parsed to int for the products query, so an
        // Id of "7" gives LocationId 7.
        var locationId = int.Parse(locations.FirstOrDefault(x => x.SellerId == Order.SellerId).Id);

        // Skips the product query when ProductsResult already holds data.
        if (ProductsResult is null)
        {
            var initialResult = await WebApiClient.GetProducts.ExecuteAsync(new GetProductsInput() { LocationId = locationId });
            ProductsResult = initialResult.Data;
        }
    }

    private async Task PersonalizeTickets()
    {
        // Without a link the click does nothing, which matches the button being disabled in that
        // state.
        if (!string.IsNullOrEmpty(this.PersonalizeTicketsLink))
        {
            // Opens the link through JS interop with target _blank, so the booking page stays open
            // in the current tab.
            await JsRuntime.InvokeVoidAsync("window.open", PersonalizeTicketsLink, "_blank");
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "flex flex-col items-center w-full gap-4");

        builder.OpenComponent<MidetorText>(2);
        builder.AddComponentParameter(3, "Color", Color.Red);
        builder.AddComponentParameter(4, "TextVariant", TextVariant.Heading);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(6, (string)Localizer["CompleteHeader"])));
        builder.CloseComponent();

        builder.AddMarkupContent(7, "\n    ");

        builder.OpenComponent<MidetorText>(8);
        builder.AddComponentParameter(9, "Color", Color.White);
        builder.AddComponentParameter(10, "TextVariant", TextVariant.SmallHeading);
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(12, (string)Localizer["CompleteSubHeader"])));
        builder.CloseComponent();

        builder.AddMarkupContent(13, "\n\n    ");

        builder.OpenElement(14, "div");
        builder.OpenComponent<MidetorButton>(15);
        builder.AddComponentParameter(16, "ButtonVariant", Variant.Primary);
        builder.AddComponentParameter(17, "OnClick", EventCallback.Factory.Create(this, PersonalizeTickets));
        builder.AddComponentParameter(18, "Class", "text-white uppercase italic");
        // The button is disabled while the link is null or empty; once the parent sets it, the
        // next render enables it.
        builder.AddComponentParameter(19, "disabled", string.IsNullOrEmpty(PersonalizeTicketsLink));
        builder.AddComponentParameter(20, "DataTest", this.TestId("personalize", null));
        builder.AddAttribute(21, "ChildContent", (RenderFragment)(buttonBuilder =>
        {
            // Uses the same condition as disabled: the spinner shows that the link is still
            // pending, and the label is rendered either way.
            if (string.IsNullOrEmpty(PersonalizeTicketsLink))
            {
                buttonBuilder.OpenComponent<MidetorSpinner>(22);
                buttonBuilder.AddComponentParameter(23, "Class", "text-white");
                buttonBuilder.CloseComponent();
            }

            buttonBuilder.AddContent(24, (string)Localizer["PersonalizeTickets"]);
        }));
        builder.CloseComponent();
        builder.CloseElement();

        builder.AddMarkupContent(25, "\n\n    ");

        builder.OpenElement(26, "div");
        builder.AddAttribute(27, "class", "w-max flex flex-col gap-2");

        builder.OpenComponent<OrderCompleteCheckMark>(28);
        builder.AddComponentParameter(29, "Text", (string)Localizer["GetGridAccess"]);
        builder.CloseComponent();

        builder.AddMarkupContent(30, "\n        ");

        builder.OpenComponent<OrderCompleteCheckMark>(31);
        builder.AddComponentParameter(32, "Text", (string)Localizer["RaceWithYourRaceName"]);
        builder.CloseComponent();

        builder.AddMarkupContent(33, "\n        ");

        builder.OpenComponent<OrderCompleteCheckMark>(34);
        builder.AddComponentParameter(35, "Text", (string)Localizer["InstantOnlineRaceResults"]);
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();

        // Blazor renders once while OnInitializedAsync is still awaiting, so Order can be null
        // here. The placeholder holds the layout until the order arrives, and returning early
        // keeps the code below from dereferencing Order.
        if (Order is null)
        {
            builder.AddMarkupContent(36, "<div class=\"w-full h-9 animate-pulse bg-gray-100\"></div>");
            return;
        }

        builder.OpenComponent<OrderCart>(37);
        builder.AddComponentParameter(38, "Order", Order);
        // ProductsResult may still be null if the products query has not finished, so the
        // null-conditional passes null Products instead of throwing.
        builder.AddComponentParameter(39, "Products", (IEnumerable<IProductFields>)ProductsResult?.Products);
        builder.AddComponentParameter(40, "OrderProducts", (IEnumerable<IOrderProductFields>)Order.OrderProducts);
        builder.AddComponentParameter(41, "RaceTickets", (IEnumerable<IRaceTicketFields>)Order.Tickets);
        builder.AddComponentParameter(42, "VoucherState", VoucherState);
        builder.CloseComponent();
    }
}

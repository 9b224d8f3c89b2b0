/*
 * Turns booking activity into tag-manager ecommerce events for list views, a single item view,
 * add-to-cart, checkout start and purchase. Each public method gets a location from the shared app
 * state or from the order. It maps experiences, tickets or products to AnalyticsListItem entries
 * with positional indexes. It then pushes an EmptyEcommerce object followed by the event, always
 * in that order. Methods that need a location or order parts return without pushing when those are
 * null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Blazor.GoogleTagManager;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.Experiences.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM.Models;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Application.Orders.State;

namespace Jalrera.Booking.Blazor.Application.GTM;

public class TaggingService
{
    private IGoogleTagManager _googleTagManager;
    private OrderService _orderService;
    private ExperienceService _experienceService;
    private CurrentAppState _currentAppState;
    private VoucherService _voucherService;

    public TaggingService(IGoogleTagManager googleTagManager, OrderService orderService,
        ExperienceService experienceService, CurrentAppState currentAppState, VoucherService voucherService)
    {
        _googleTagManager = googleTagManager;
        _orderService = orderService;
        _experienceService = experienceService;
        _currentAppState = currentAppState;
        _voucherService = voucherService;
    }

    public async Task ViewExperienceGroupList(List<IExperienceGroupFields> experienceGroups)
    {
        ILocationFields location = _currentAppState.State.CurrentLocation;

        AnalyticsListItem[] experienceGroupItems = experienceGroups.Select(
            (e, i) => new AnalyticsListItem(e, location, i)).ToArray();

        await _googleTagManager.PushAsync(new EmptyEcommerce());
        await _googleTagManager.PushAsync(new ViewItemListEvent(experienceGroupItems));
    }

    public async Task ViewExperienceList(List<IExperienceFields> experiences)
    {
        ILocationFields location = _currentAppState.State.CurrentLocation;

        AnalyticsListItem[] experienceItems = experiences.Select(
                (e, i) => new AnalyticsListItem(e, location, i))
            .ToArray();

        await _googleTagManager.PushAsync(new EmptyEcommerce());
        await _googleTagManager.PushAsync(new ViewItemListEvent(experienceItems));
    }

    public async Task ViewItem(string experienceId)
    {
        ILocationFields location = _currentAppState.State.CurrentLocation;
        if (location == null)
            return;

        // location.Id must hold a numeric string or int.Parse throws before anything is pushed; an
        // experience that is not found ends the method silently.
        IExperienceFields experience =
            await _experienceService.GetExperience(int.Parse(location.Id), experienceId);
        if (experience == null)
            return;

        // A single viewed item always takes index 0.
        var item = new AnalyticsListItem(experience, location, 0);

        await _googleTagManager.PushAsync(new EmptyEcommerce());
        await _googleTagManager.PushAsync(new ViewItemEvent(experience, item));
    }

    public async Task AddToCart(IOrderProductFields product)
    {
        ILocationFields location = _currentAppState.State.CurrentLocation;
        if (location == null)
            return;

        var item = new AnalyticsListItem(product, location, 0);

        await _googleTagManager.PushAsync(new EmptyEcommerce());
        // The event value is product.Product.Price as it stands, with no quantity applied.
        await _googleTagManager.PushAsync(new AddToCartEvent(product.Product.Price, item));
    }

    public async Task AddToCart(int ticketCount, IExperienceFields experience, IRaceFields race)
    {
        ILocationFields location = _currentAppState.State.CurrentLocation;
        if (location == null)
            return;

        // A race-specific price for this experience wins over the experience's own price; if
        // RaceExperiences is null or none matches the experience Id, experience.Price is used.
        // Example: 3 tickets with a race price of 25 give a value of 75.
        decimal pricePerTicket = race.RaceExperiences?.FirstOrDefault(re => re.ExperienceId == experience.Id)?.Price
                                 ?? experience.Price;
        var price = ticketCount * pricePerTicket;

        var voucherState = await _voucherService.GetVoucherState();
        var item = new AnalyticsListItem(experience, location, 0, price, ticketCount, race, voucherState);

        await _googleTagManager.PushAsync(new EmptyEcommerce());
        await _googleTagManager.PushAsync(new AddToCartEvent(price, item));
    }

    public async Task BeginCheckout()
    {
        // The order is requested with forceReload: true; a missing order, location, ticket list or
        // product list ends the method with no push.
        IOrderFields currentOrder = await _orderService.GetCurrentOrder(forceReload: true);
        if (currentOrder?.Location == null || currentOrder.Tickets == null || currentOrder.OrderProducts == null)
            return;

        ILocationFields location = currentOrder.Location;
        var voucherState = await _voucherService.GetVoucherState();

        AnalyticsListItem[] items = GetItemsFromOrder(currentOrder, location, voucherState);

        await _googleTagManager.PushAsync(new EmptyEcommerce());
        await _googleTagManager.PushAsync(new BeginCheckoutEvent(currentOrder, items));
    }

    /// <summary>
    /// Per-instance guard for Purchase, set only after both pushes complete, so a push that throws
    /// leaves it false and a later call sends again.
    /// </summary>
    private bool _purchaseEventSent;

    public async Task Purchase(IOrderFields order, VoucherState voucherState)
    {
        // Only allow purchase event to be sent once
        if (_purchaseEventSent)
            return;

        if (order.Location == null || order.Tickets == null || order.OrderProducts == null)
            return;

        ILocationFields location = order.Location;
        AnalyticsListItem[] items = GetItemsFromOrder(order, location, voucherState);

        await _googleTagManager.PushAsync(new EmptyEcommerce());
        // When voucherState is null, the voucher argument is null too.
        await _googleTagManager.PushAsync(new PurchaseEvent(order, voucherState?.Voucher, items));

        _purchaseEventSent = true;
    }

    /// <summary>
    /// Lists tickets first, then products, in one array with a single running index. Products start
    /// one past the largest ticket Index, or at 0 with no tickets; e.g. tickets at 0, 1, 2 put the
    /// first product at 3. Both callers check Tickets and OrderProducts for null first.
    /// </summary>
    private static AnalyticsListItem[] GetItemsFromOrder(IOrderFields currentOrder, ILocationFields location,
        VoucherState voucherState)
    {
        AnalyticsListItem[] ticketItems = currentOrder.Tickets.Select(
            (t, i) => new AnalyticsListItem(t.Experience, location, i, t.Price, t.Amount, t.Race, voucherState))
            .ToArray();

        int startProductIndex = ticketItems.Length > 0 ? ticketItems.Max(t => t.Index) + 1 : 0;
        AnalyticsListItem[] productItems = currentOrder.OrderProducts.Select(
                (p, i) => new AnalyticsListItem(p, location, startProductIndex + i))
            .ToArray();

        return ticketItems.Concat(productItems).ToArray();
    }
}

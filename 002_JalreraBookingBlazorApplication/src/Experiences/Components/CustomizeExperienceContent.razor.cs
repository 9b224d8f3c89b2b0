/*
 * Renders the booking panel for one experience. It shows a header (banner, tag, localized title,
 * price, optional duration), a list of options, a three-step picker (ticket count, race date,
 * race), two booking buttons and, when the "IsCheckout" policy allows, the order cart.
 * Initialization subscribes to order-state changes, computes the voucher-based ticket cap,
 * preselects a date and race from the date and time parameters when they are valid, loads the
 * location's products, and then clears IsLoading so the real inputs replace their placeholders.
 * Modal dialogs feed RaceDate, Race and SelectedExperience. Both booking actions add the tickets
 * through OrderService, report the addition to TaggingService and then navigate away.
 */
using System.Globalization;
using Blazored.Modal;
using Blazored.Modal.Services;
using Blazored.Toast.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.Experiences.Pages;
using Jalrera.Booking.Blazor.Application.Experiences.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM;
using Jalrera.Booking.Blazor.Application.Localization.Services;
using Jalrera.Booking.Blazor.Application.Orders.Components;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Common.Extensions;
using Jalrera.Booking.Blazor.Components.Molecules;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

/// <summary>
/// The markup is produced by hand in BuildRenderTree and BuildTicketSelection. Every value they
/// read comes from the properties below, so any state change needs a rerender to become visible.
/// </summary>
public class CustomizeExperienceContent : LocalizedComponent
{
    /// <summary>
    /// Must be supplied by a cascading ancestor. SelectRaceDate and SelectRace await the result of
    /// the dialogs shown through it.
    /// </summary>
    [CascadingParameter] public IModalService Modal { get; set; } = null!;

    [Parameter] public IExperienceFields? Experience { get; set; }
    /// <summary>
    /// Used for the date and race queries and for navigation. The products query and the date
    /// dialog use CurrentLocation instead.
    /// </summary>
    [Parameter] public int LocationId { get; set; }
    /// <summary>
    /// Dereferenced without a null check in OnInitializedAsync and SelectRaceDate. Its Id must
    /// parse as an int, or int.Parse throws during initialization.
    /// </summary>
    [Parameter] public ILocationFields? CurrentLocation { get; set; }
    /// <summary>
    /// Parsed as a DateOnly with the invariant culture. An empty or unparsable value leaves no date
    /// preselected and shows no message.
    /// </summary>
    [Parameter] public string? DateParameter { get; set; }
    /// <summary>
    /// Only consulted once a date from DateParameter has been accepted. It is matched against race
    /// start times at minute precision.
    /// </summary>
    [Parameter] public string? TimeParameter { get; set; }
    /// <summary>
    /// Passed unchanged to the experience group navigation after "book another race".
    /// </summary>
    [Parameter] public string? ExperiencesParameter { get; set; }

    [Inject] private ExperienceLocalizer Localizer { get; set; } = null!;
    [Inject] private IWebApiClient WebApiClient { get; init; } = null!;
    [Inject] private OrderService OrderService { get; init; } = null!;
    [Inject] private NavigationService NavigationService { get; set; } = null!;
    [Inject] private VoucherService VoucherService { get; set; } = null!;
    [Inject] private IServiceProvider Services { get; set; } = null!;
    [Inject] private RacesService RacesService { get; set; } = null!;
    [Inject] private LocalizationStateProvider LocalizationStateProvider { get; init; } = null!;
    [Inject] private IToastService ToastService { get; set; } = null!;
    [Inject] private ILogger<CustomizeExperience> Logger { get; set; } = null!;
    [Inject] private TaggingService TaggingService { get; set; } = null!;

    /// <summary>
    /// Loaded once during initialization. The ??= keeps an already set result from being fetched
    /// again.
    /// </summary>
    private IGetProductsResult? ProductsResult { get; set; } = null;
    /// <summary>
    /// True only when the current voucher carries a nonzero ticket maximum. It decides whether the
    /// "book another race" button can disappear at the limit.
    /// </summary>
    private bool TicketLimitedByVoucher { get; set; } = false;
    /// <summary>
    /// Upper bound for the ticket input. It can drop to zero or below when voucher tickets are
    /// already in the order, which switches the panel to the "limit reached" message.
    /// </summary>
    private int TicketLimit { get; set; } = 20;
    /// <summary>
    /// Starts at zero. Steps two and three stay dimmed and their click handlers return early until
    /// this is positive.
    /// </summary>
    private int TicketCount { get; set; }
    /// <summary>
    /// True until OnInitializedAsync finishes. While it is set, each picker step renders a pulsing
    /// placeholder instead of its control.
    /// </summary>
    private bool IsLoading { get; set; } = true;
    /// <summary>
    /// Midnight of the chosen day. It is cleared when a larger ticket count no longer fits the
    /// selected race.
    /// </summary>
    private DateTime? RaceDate { get; set; }
    private IRaceFields? Race { get; set; }
    /// <summary>
    /// Experience returned together with the race by the race dialog. Wherever it is set, it is
    /// used instead of the Experience parameter for booking and for the ticket preview.
    /// </summary>
    private IExperienceFields? SelectedExperience { get; set; }
    /// <summary>
    /// Controls whether the ticket preview is shown. It is set together with Race and cleared
    /// together with it.
    /// </summary>
    private bool RaceSelected { get; set; }
    /// <summary>
    /// Set while the matching booking action runs. Either flag disables both buttons; each flag
    /// swaps its own button's icon for a spinner.
    /// </summary>
    private bool IsLoadingToOrder { get; set; } = false;
    private bool IsLoadingToAnotherRace { get; set; } = false;

    /// <summary>
    /// Read live from OrderService.State on every access, so each render and each limit calculation
    /// sees the latest order.
    /// </summary>
    private IOrderFields? CurrentOrder => OrderService.State.Order;

    /// <summary>
    /// Removes the handler added in OnInitializedAsync, so later order changes no longer call
    /// StateUpdate on a disposed component.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);

        OrderService.OnStateChange -= StateUpdate;
    }

    /// <summary>
    /// The steps run in order: subscribe, compute the ticket cap, try the date parameter, try the
    /// time parameter only if a date was accepted, load products, then leave loading state.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Subscribing before the awaits means order changes during loading already trigger a limit
        // recalculation.
        OrderService.OnStateChange += StateUpdate;
        
        await CalculateTicketLimit();

        await SetRaceDateBasedOnParameters();
        // SetRaceTimeBasedOnParameters reads RaceDate.Value, so it must only run after a date was
        // accepted.
        if (RaceDate != null)
        {
            await SetRaceTimeBasedOnParameters();
        }
        
        ProductsResult ??= await GetProductResult(int.Parse(CurrentLocation!.Id));
            
        // Blazor rerenders after OnInitializedAsync completes, which swaps the placeholders for
        // the inputs.
        IsLoading = false;
    }

    /// <summary>
    /// Fetches the product list for a location through the web API client and returns its Data
    /// without a null check.
    /// </summary>
    private async Task<IGetProductsResult> GetProductResult(int locationId)
    {
        var productsResult = await WebApiClient.GetProducts.ExecuteAsync(new GetProductsInput { LocationId = locationId });

        return productsResult.Data!;
    }

    /// <summary>
    /// Example: a voucher with MaxTickets 6 and an order holding tickets of 2 and 1 gives min(20, 6
    /// - 3) = 3. With no tickets in the order it gives min(20, 6) = 6. A MaxTickets of 50 stays
    /// capped at 20. No voucher, or a MaxTickets of 0, restores the plain cap of 20.
    /// </summary>
    private async Task CalculateTicketLimit()
    {
        var voucherState = await VoucherService.GetVoucherState();

        if (!string.IsNullOrEmpty(voucherState.Voucher) && voucherState.MaxTickets != 0)
        {
            TicketLimitedByVoucher = true;
            // Null entries and null amounts count as 0. A missing order or ticket list yields
            // null, which the next line treats as 0.
            var ticketsInOrder = CurrentOrder?.Tickets?.Sum(x => x?.Amount ?? 0);

            TicketLimit = int.Min(20, voucherState.MaxTickets - (ticketsInOrder ?? 0));
        }
        else
        {
            TicketLimitedByVoucher = false;
            TicketLimit = 20;
        }
    }

    /// <summary>
    /// Accepts the date parameter only if the API lists that day as available. The query covers the
    /// whole month of the parsed date, for one ticket, this experience and the current voucher, and
    /// excludes the first-available-date hint.
    /// </summary>
    private async Task SetRaceDateBasedOnParameters()
    {
        if (string.IsNullOrEmpty(DateParameter) || !DateOnly.TryParse(DateParameter, CultureInfo.InvariantCulture, out var date)) return;

        var voucherState = await VoucherService.GetVoucherState();
        // Month is set to the first day of the parsed month at UTC midnight. For example, day 17
        // of a month queries from day 1 of that month.
        var availableRaceDatesResult = (await WebApiClient.GetAvailableRaceDates.ExecuteAsync(new()
        {
            LocationId = LocationId,
            TicketCount = 1,
            ExperienceId = Experience!.Id,
            Voucher = voucherState.Voucher,
            IncludeFirstAvailableDate = false,
            Month = new DateTimeOffset(date.Year, date.Month, 1, 0, 0, 0, TimeSpan.Zero)
        })).Data;

        // The != true check also catches a null result, so a failed query shows the same
        // "unavailable" toast as a date missing from the list. Dates are compared at midnight.
        if (availableRaceDatesResult?.AvailableRaceDates.DatesForMonth.Any(x => x.Date == date.ToDateTime(TimeOnly.MinValue)) != true)
        {
            ToastService.ShowInfoToast(Localizer["SelectedTimeslotUnavailable"]);
            return;
        }

        // Stored with UTC kind. The dialog path stores whatever DateTime the date dialog returns.
        RaceDate = date.ToDateTime(TimeOnly.MinValue, DateTimeKind.Utc);
    }

    /// <summary>
    /// Looks for a race on RaceDate whose local start time matches the time parameter. It selects
    /// the race if found and otherwise shows the "unavailable" toast.
    /// </summary>
    private async Task SetRaceTimeBasedOnParameters()
    {
        if (string.IsNullOrEmpty(TimeParameter) || !TimeOnly.TryParse(TimeParameter, CultureInfo.InvariantCulture, out var time)) return;

        var voucherState = await VoucherService.GetVoucherState();
        var races = await RacesService.GetRaces(LocationId, RaceDate!.Value, 1, Experience!.Id, voucherState);

        // Both sides are formatted as "HH:mm": the race start in local time through
        // LocalizationStateProvider, the parameter directly. For example, "9:30" parses to 09:30
        // and matches a race starting at 09:30 local. Seconds are ignored, and the first match
        // wins.
        var race = races.Find(x => x.Start.ToLocalString("HH:mm", LocalizationStateProvider) == time.ToString("HH:mm"));

        if (race != null)
        {
            Race = race;
            RaceSelected = true;
        }
        else
        {
            ToastService.ShowInfoToast(Localizer["SelectedTimeslotUnavailable"]);
        }
    }

    /// <summary>
    /// Opens the date dialog for the current date, location, ticket count and experience. Clicks
    /// are ignored while the ticket count is zero.
    /// </summary>
    private async Task SelectRaceDate()
    {
        if (TicketCount == 0) return;

        var result = await Modal.ShowModal<ExperienceDateSelect>(
            ExperienceDateSelect.GetParameters(
                RaceDate, CurrentLocation!, TicketCount,
                Experience!.Id
            )).Result;

        // A cancelled dialog or any non-DateTime result leaves the selection unchanged.
        if (result.Data is not DateTime raceDate) return;
        // Picking the same date again keeps the selected race.
        if (raceDate == RaceDate) return;

        // A new date clears the race, because the race belonged to the previous day.
        RaceDate = raceDate;
        Race = null!;
        RaceSelected = false;
    }

    /// <summary>
    /// Opens the race dialog, passing the current race along with the date, location, count and
    /// experience. It needs both a ticket count and a date.
    /// </summary>
    private async Task SelectRace()
    {
        if (TicketCount == 0 || RaceDate == null) return;

        var result = await Modal.ShowModal<ExperienceRaceSelect>(
            ExperienceRaceSelect.GetParameters(
                RaceDate.Value, LocationId, TicketCount,
                Experience!.Id, Race
            )).Result;
        
        // Only a tuple of race and experience is accepted. Any other result, including a cancelled
        // dialog, leaves the current race unchanged.
        if (result.Data is not ValueTuple<IGetRace_Race, IExperienceFields> selection) return;
        
        Race = selection.Item1;
        SelectedExperience = selection.Item2;
        RaceSelected = true;
    }

    /// <summary>
    /// Adds the selected tickets to the order, records the cart addition and navigates to the order
    /// overview. On failure it logs and stays on the page.
    /// </summary>
    private async Task BookTicketAndContinue()
    {
        // The flag is set and a render is forced before the await, so the spinner and the disabled
        // buttons appear while the order call is running.
        IsLoadingToOrder = true;
        await InvokeAsync(StateHasChanged);
        // Race is dereferenced without a check. The button container carries the "hidden" class
        // while Race is null.
        var success = await OrderService.AddTicketToOrder(TicketCount, SelectedExperience ?? Experience!, Race!);
        if (!success)
        {
            Logger.LogError("Could not add ticket to order");
            IsLoadingToOrder = false;
            return;
        }
        // Tagging runs only after the order accepted the tickets.
        await TaggingService.AddToCart(TicketCount, SelectedExperience ?? Experience!, Race!);
        // The second argument is true when WebAssembly is not yet loaded in this client.
        NavigationService.ToOrderOverview(false, !Services.IsWebassemblyLoaded());
        IsLoadingToOrder = false;
    }

    /// <summary>
    /// Follows the same flow as BookTicketAndContinue, but afterwards returns to experience group
    /// selection for this location with the original experiences parameter, so another race can be
    /// added.
    /// </summary>
    private async Task BookAndAddAnotherTicket()
    {
        IsLoadingToAnotherRace = true;
        await InvokeAsync(StateHasChanged);
        var success = await OrderService.AddTicketToOrder(TicketCount, SelectedExperience ?? Experience!, Race!);
        if (!success)
        {
            Logger.LogError("Could not add ticket to order");
            IsLoadingToAnotherRace = false;
            return;
        }
        await TaggingService.AddToCart(TicketCount, SelectedExperience ?? Experience!, Race!);
        await NavigationService.ToExperienceGroupSelect(LocationId.ToString(), ExperiencesParameter, false);
        IsLoadingToAnotherRace = false;
    }

    /// <summary>
    /// Stores the new count from the number input. If the count exceeds the selected race's free
    /// capacity, it clears the date, race and preview so the user has to choose again.
    /// </summary>
    private void TicketCountUpdated(int value)
    {
        if (TicketCount == value) return;

        // Example: with FreeCapacity 4, a value of 5 clears the selection and a value of 4 keeps
        // it. With no race, the lifted comparison against null is false and nothing is cleared.
        if (value > Race?.FreeCapacity)
        {
            TicketCount = value;
            RaceDate = null;
            Race = null;
            RaceSelected = false;
        }
        TicketCount = value;
    }

    /// <summary>
    /// OnStateChange may be raised outside the renderer's context. InvokeAsync moves the
    /// recalculation and the rerender onto it, so the ticket cap follows the order as tickets are
    /// added or removed.
    /// </summary>
    private void StateUpdate()
    {
        InvokeAsync(async () =>
        {
            await CalculateTicketLimit();
            StateHasChanged();
        });
    }

    /// <summary>
    /// Sequence numbers are fixed literals per source position, so the renderer can match frames
    /// between renders. BuildTicketSelection uses 53 to 182, and the fallback branch continues at
    /// 183, so the two paths never share numbers.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Experience must be set before the first render.
        var experience = Experience!;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "grow flex-col flex w-full lg:w-[unset] lg:max-w-md");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "relative lg:pt-4 lg:bg-black lg:static");
        // Gradient overlay on top of the banner image, hidden from the large breakpoint up.
        builder.AddMarkupContent(4, "<div class=\"absolute w-full h-full bg-gradient-to-t from-black lg:hidden\"></div>\n\n        ");

        builder.OpenComponent<MidetorImage>(5);
        builder.AddComponentParameter(6, "Class", "block w-full lg:hidden");
        builder.AddComponentParameter(7, "Src", experience.BannerImageUrl);
        builder.AddComponentParameter(8, "Alt", experience.Id + "-banner");
        builder.CloseComponent();
        builder.AddMarkupContent(9, "\n\n        ");

        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "absolute bottom-4 flex flex-col justify-end gap-2 px-4 lg:static");

        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "style", "margin-left: -1rem; margin-top: -1rem;");
        builder.OpenComponent<ExperienceTag>(14);
        builder.AddComponentParameter(15, "Experience", experience);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(16, "\n\n\n            ");

        builder.OpenComponent<MidetorText>(17);
        builder.AddComponentParameter(18, "TextVariant", TextVariant.Heading);
        builder.AddComponentParameter(19, "DataTest", this.TestId("experience-name"));
        builder.AddAttribute(20, "ChildContent", (RenderFragment)(content =>
        {
            // The title is looked up by the experience id plus "-Title".
            content.AddContent(21, (string)Localizer[experience.Id + "-Title"]);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(22, "\n\n            ");

        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "flex gap-1");

        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "justify-start items-center gap-1.5 flex mr-4 italic");
        builder.OpenComponent<ExperiencePrice>(27);
        builder.AddComponentParameter(28, "Experience", experience);
        builder.AddComponentParameter(29, "ShowPriceText", false);
        builder.AddComponentParameter(30, "ShowEuroSign", true);
        builder.CloseComponent();
        builder.CloseElement();

        var durationKey = experience.Id + "-Duration";
        // The duration row appears only when the key exists among the localizer's strings and its
        // value is non-empty. Otherwise the row is omitted.
        if (Localizer.GetAllStrings(true).Any(x => x.Name == durationKey) && !string.IsNullOrEmpty((string)Localizer[durationKey]))
        {
            builder.OpenElement(31, "div");
            builder.AddAttribute(32, "class", "justify-start items-center gap-1.5 flex italic");
            builder.OpenComponent<MidetorIcon>(33);
            builder.AddComponentParameter(34, "Icon", "<svg width=\"1rem\" height=\"1rem\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M12 6L12 12L18 12\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M12 22C17.5228 22 22 17.5228 22 12C22 6.47715 17.5228 2 12 2C6.47715 2 2 6.47715 2 12C2 17.5228 6.47715 22 12 22Z\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>");
            builder.AddComponentParameter(35, "Size", Size.Small);
            builder.CloseComponent();
            builder.AddMarkupContent(36, "\n                        ");
            builder.OpenComponent<MidetorText>(37);
            builder.AddComponentParameter(38, "TextVariant", TextVariant.BodySmallBoldLower);
            builder.AddAttribute(39, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(40, (string)Localizer[durationKey]);
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        // Closes the price and duration row, the overlay container and the banner wrapper, leaving
        // the outer column open for the lower section.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(41, "\n\n    ");

        builder.OpenElement(42, "div");
        builder.AddAttribute(43, "class", "flex flex-col bg-black gap-2 px-4 experience-margin");

        builder.OpenElement(44, "ul");
        builder.AddAttribute(45, "class", "flex self-stretch pl-2 flex-col justify-center items-start text-gray-300");
        // One list item per options icon, with its text localized by the icon's key. The "+"
        // marker comes from the li:before rule in the style block.
        foreach (var raceIcon in experience.OptionsIcons)
        {
            builder.OpenElement(46, "li");
            builder.AddAttribute(47, "class", "flex items-center");
            builder.OpenComponent<MidetorText>(48);
            builder.AddComponentParameter(49, "TextVariant", TextVariant.BodySmall);
            builder.AddComponentParameter(50, "Color", Color.Gray);
            builder.AddAttribute(51, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(52, (string)Localizer[raceIcon.Key]);
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();

        // Example: a voucher allowing 4 tickets with 4 already in the order gives a limit of 0, so
        // the picker is replaced by the "limit reached" text and a link to the order.
        if (TicketLimit >= 1)
        {
            BuildTicketSelection(builder);
        }
        else
        {
            builder.OpenElement(183, "div");
            builder.AddAttribute(184, "class", "flex-col gap-2 flex");
            builder.OpenComponent<MidetorText>(185);
            builder.AddComponentParameter(186, "Color", Color.Red);
            builder.AddAttribute(187, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(188, (string)Localizer["TicketLimitReached"]);
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(189, "\n                ");
            builder.OpenComponent<MidetorButton>(190);
            builder.AddComponentParameter(191, "ButtonVariant", Variant.Secondary);
            builder.AddComponentParameter(192, "OnClick", EventCallback.Factory.Create(this, async () =>
            {
                await NavigationService.ToOrderOverview(false, false);
            }));
            builder.AddAttribute(193, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MidetorText>(194);
                content.AddAttribute(195, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(196, (string)Localizer["GoToMyOrder"]);
                }));
                content.CloseComponent();
                content.AddMarkupContent(197, "\n                    ");
                content.OpenComponent<MidetorIcon>(198);
                content.AddComponentParameter(199, "Icon", "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M9 6L15 12L9 18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>");
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        // The cart is rendered only when the "IsCheckout" authorization policy succeeds. The
        // authentication context itself is not read.
        builder.OpenComponent<AuthorizeView>(200);
        builder.AddComponentParameter(201, "Policy", "IsCheckout");
        builder.AddAttribute(202, "ChildContent", (RenderFragment<AuthenticationState>)(context => content =>
        {
            content.OpenComponent<OrderCart>(203);
            content.AddComponentParameter(204, "Order", CurrentOrder);
            // The casts give the cart typed, nullable sequences. A missing order or product result
            // passes null.
            content.AddComponentParameter(205, "RaceTickets", (IEnumerable<IRaceTicketFields>?)CurrentOrder?.Tickets);
            content.AddComponentParameter(206, "Products", (IEnumerable<IProductFields>?)ProductsResult?.Products);
            content.AddComponentParameter(207, "OrderProducts", (IEnumerable<IOrderProductFields>?)CurrentOrder?.OrderProducts);
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
        // Closes the outer column opened at the start of the method.
        builder.CloseElement();
        builder.AddMarkupContent(208, "\n\n ");
        // Inline styles for the options list markers and for the experience-margin padding at the
        // large breakpoint and below it.
        builder.AddMarkupContent(209, "<style>\n    ul {\n        list-style: none;\n    }\n\n    li:before {\n        content: \"+\";\n        margin-right: 4px;\n    }\n\n    @media (min-width: 1024px) {\n        .experience-margin{\n            padding-top: 0.5rem;\n            padding-bottom: 1rem;\n        }\n    }\n\n    @media (max-width: 1023px) {\n        .experience-margin {\n            padding-top: 0rem;\n            padding-bottom: 1rem;\n        }\n    }\n</style>");
    }

    /// <summary>
    /// Renders the three numbered steps, the ticket preview and the booking buttons. It is only
    /// called while TicketLimit is at least 1.
    /// </summary>
    private void BuildTicketSelection(RenderTreeBuilder builder)
    {
        var experience = Experience!;
        // Step three and the booking buttons are only active once a ticket count and a date exist.
        var dateStepEnabled = TicketCount != 0 && RaceDate.HasValue;

        builder.OpenElement(53, "div");
        builder.AddAttribute(54, "class", "flex-col gap-2 flex");
        builder.OpenElement(55, "div");
        builder.AddAttribute(56, "class", "items-center gap-3 inline-flex");
        builder.AddMarkupContent(57, "<div class=\"text-center text-red-500 text-3xl font-black italic\">1</div>\n                    ");
        builder.OpenComponent<MidetorText>(58);
        builder.AddAttribute(59, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(60, (string)Localizer["TicketCount"]);
        }));
        builder.CloseComponent();
        builder.CloseElement();
        if (IsLoading)
        {
            builder.AddMarkupContent(61, "<div class=\"h-14 bg-gray-500 animate-pulse\"></div>");
        }
        else
        {
            // Bound by hand: the value comes from TicketCount and changes go through
            // TicketCountUpdated. The input is limited to the range 0 to TicketLimit.
            builder.OpenComponent<MidetorNumberInput>(62);
            builder.AddComponentParameter(63, "Value", TicketCount);
            builder.AddComponentParameter(64, "ValueChanged", EventCallback.Factory.Create<int>(this, TicketCountUpdated));
            builder.AddComponentParameter(65, "MaxValue", TicketLimit);
            builder.AddComponentParameter(66, "MinValue", 0);
            builder.AddComponentParameter(67, "DarkMode", true);
            builder.AddComponentParameter(68, "DataTest", this.TestId("ticket-amount"));
            builder.CloseComponent();
        }
        builder.CloseElement();

        // At 20 or more tickets, which equals the default cap, a notice asks large groups to get
        // in touch by email.
        if (TicketCount >= 20)
        {
            builder.OpenElement(69, "div");
            builder.AddAttribute(70, "class", "flex flex-col border border-red-500 p-4 gap-4");
            builder.OpenComponent<MidetorText>(71);
            builder.AddComponentParameter(72, "TextVariant", TextVariant.BodySmall);
            builder.AddAttribute(73, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(74, (string)Localizer["ContactForLargeGroups"]);
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(75, "\n\n                    ");
            builder.OpenElement(76, "div");
            builder.AddAttribute(77, "class", "flex-col items-center justify-center w-full gap-0 inline-flex hover:underline sm:flex-row sm:justify-start sm:items-start sm:gap-6");
            builder.OpenComponent<MidetorLink>(78);
            builder.AddComponentParameter(79, "Class", "py-3 justify-start items-center gap-1.5 flex");
            builder.AddComponentParameter(80, "Href", "mailto:sales@company.example");
            builder.AddAttribute(81, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MidetorIcon>(82);
                content.AddComponentParameter(83, "Icon", "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M7 12L12 15.5L17 12\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M2 20V9.13238C2 8.42985 2.3686 7.77884 2.97101 7.41739L10.971 2.61739C11.6044 2.23738 12.3956 2.23738 13.029 2.6174L21.029 7.4174C21.6314 7.77884 22 8.42985 22 9.13238V20C22 21.1046 21.1046 22 20 22H4C2.89543 22 2 21.1046 2 20Z\" stroke=\"currentColor\" stroke-width=\"1.5\"/></svg>");
                content.CloseComponent();
                content.AddMarkupContent(84, "\n                            ");
                content.OpenComponent<MidetorText>(85);
                content.AddComponentParameter(86, "Class", "hover:underline");
                content.AddComponentParameter(87, "TextVariant", TextVariant.BodySmall);
                content.AddAttribute(88, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(89, "sales@company.example");
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(90, "div");
        builder.AddAttribute(91, "class", "flex-col gap-2 flex");
        builder.OpenElement(92, "div");
        builder.AddAttribute(93, "class", "items-center gap-3 inline-flex " + (TicketCount == 0 ? "opacity-50" : string.Empty));
        builder.AddMarkupContent(94, "<div class=\"text-center text-red-500 text-3xl font-black italic\">2</div>\n                    ");
        builder.OpenComponent<MidetorText>(95);
        builder.AddAttribute(96, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(97, (string)Localizer["SelectDate"]);
        }));
        builder.CloseComponent();
        builder.CloseElement();
        if (IsLoading)
        {
            builder.AddMarkupContent(98, "<div class=\"h-14 bg-gray-500 animate-pulse\"></div>");
        }
        else
        {
            builder.OpenElement(99, "div");
            builder.AddAttribute(100, "class", "px-3 py-4 items-center justify-between bg-white inline-flex cursor-pointer " + (TicketCount == 0 ? "opacity-50" : string.Empty));
            // The click handler is always attached. SelectRaceDate itself ignores clicks while the
            // count is zero, so the dimming is only visual.
            builder.AddAttribute(101, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SelectRaceDate));
            builder.AddAttribute(102, "data-test", this.TestId(TicketCount > 0, "select-date"));
            builder.OpenElement(103, "div");
            if (RaceDate.HasValue)
            {
                builder.OpenComponent<MidetorText>(104);
                builder.AddComponentParameter(105, "TextVariant", TextVariant.BodySmallBoldLower);
                builder.AddComponentParameter(106, "Color", Color.Black);
                builder.AddAttribute(107, "ChildContent", (RenderFragment)(content =>
                {
                    // Formatted with the current culture, so the month name follows the active UI
                    // culture.
                    content.AddContent(108, RaceDate.Value.ToString("dd MMMM yyyy"));
                }));
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<MidetorText>(109);
                builder.AddComponentParameter(110, "Class", "opacity-50");
                builder.AddComponentParameter(111, "TextVariant", TextVariant.BodySmallBoldLower);
                builder.AddComponentParameter(112, "Color", Color.Black);
                builder.AddAttribute(113, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddContent(114, (string)Localizer["SelectRaceDate"]);
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(115, "\n                        ");
            builder.OpenComponent<MidetorIcon>(116);
            builder.AddComponentParameter(117, "Icon", "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M15 4V2M15 4V6M15 4H10.5M3 10V19C3 20.1046 3.89543 21 5 21H19C20.1046 21 21 20.1046 21 19V10H3Z\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M3 10V6C3 4.89543 3.89543 4 5 4H7\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M7 2V6\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/><path d=\"M21 10V6C21 4.89543 20.1046 4 19 4H18.5\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>");
            builder.AddComponentParameter(118, "Color", Color.Black);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.OpenElement(119, "div");
        builder.AddAttribute(120, "class", "flex-col gap-2 flex");
        builder.OpenElement(121, "div");
        builder.AddAttribute(122, "class", "items-center gap-3 inline-flex " + (dateStepEnabled ? string.Empty : "opacity-50"));
        builder.AddMarkupContent(123, "<div class=\"text-center text-red-500 text-3xl font-black italic\">3</div>\n                    ");
        builder.OpenComponent<MidetorText>(124);
        builder.AddComponentParameter(125, "TextVariant", TextVariant.Body);
        builder.AddAttribute(126, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(127, (string)Localizer["SelectRace"]);
        }));
        builder.CloseComponent();
        builder.CloseElement();
        if (IsLoading)
        {
            builder.AddMarkupContent(128, "<div class=\"h-14 bg-gray-500 animate-pulse\"></div>");
        }
        else
        {
            builder.OpenElement(129, "div");
            builder.AddAttribute(130, "class", "px-3 py-4 items-center justify-between bg-white inline-flex cursor-pointer " + (dateStepEnabled ? string.Empty : "opacity-50"));
            builder.AddAttribute(131, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SelectRace));
            builder.AddAttribute(132, "data-test", this.TestId(TicketCount > 0 && RaceDate.HasValue, "select-race"));
            // The local copy is captured by the fragment, so the content uses the race as it was
            // when the tree was built.
            if (Race != null)
            {
                var race = Race;
                builder.OpenComponent<MidetorText>(133);
                builder.AddComponentParameter(134, "TextVariant", TextVariant.BodySmallBoldLower);
                builder.AddComponentParameter(135, "Color", Color.Black);
                builder.AddAttribute(136, "ChildContent", (RenderFragment)(content =>
                {
                    // Start and end are shown in local time, followed by the circuit name when
                    // there is one.
                    content.AddContent(137, race.Start.ToLocalString("HH:mm", LocalizationStateProvider));
                    content.AddContent(138, " - ");
                    content.AddContent(139, race.End.ToLocalString("HH:mm", LocalizationStateProvider));
                    content.AddContent(140, " ");
                    content.AddContent(141, race.Circuit?.Name);
                }));
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<MidetorText>(142);
                builder.AddComponentParameter(143, "Class", "opacity-50");
                builder.AddComponentParameter(144, "TextVariant", TextVariant.BodySmallBoldLower);
                builder.AddComponentParameter(145, "Color", Color.Black);
                builder.AddAttribute(146, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddContent(147, (string)Localizer["SelectRace"]);
                }));
                builder.CloseComponent();
            }
            builder.OpenComponent<MidetorIcon>(148);
            builder.AddComponentParameter(149, "Icon", "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M6 9L12 15L18 9\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>");
            builder.AddComponentParameter(150, "Color", Color.Black);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();

        // The ticket preview is shown only when a race was chosen and at least one ticket is set.
        if (RaceSelected && TicketCount > 0)
        {
            builder.OpenComponent<OrderCartTicket>(151);
            builder.AddComponentParameter(152, "Amount", TicketCount);
            builder.AddComponentParameter(153, "Experience", SelectedExperience ?? experience);
            builder.AddComponentParameter(154, "Race", Race);
            builder.CloseComponent();
        }

        builder.OpenElement(155, "div");
        // The buttons are hidden with a CSS class rather than left out of the tree, so they remain
        // present in the markup until a date and race are chosen.
        builder.AddAttribute(156, "class", "flex-col gap-2 flex " + (dateStepEnabled && Race != null ? string.Empty : "hidden"));

        builder.OpenComponent<MidetorButton>(157);
        builder.AddComponentParameter(158, "ButtonVariant", Variant.Primary);
        builder.AddComponentParameter(159, "OnClick", EventCallback.Factory.Create(this, BookTicketAndContinue));
        // Both buttons are disabled while either booking action runs.
        builder.AddComponentParameter(160, "disabled", IsLoadingToOrder || IsLoadingToAnotherRace);
        builder.AddComponentParameter(161, "DataTest", this.TestId(Race != null, "book-now"));
        builder.AddAttribute(162, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MidetorText>(163);
            content.AddAttribute(164, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(165, (string)Localizer["BookNow"]);
            }));
            content.CloseComponent();
            if (IsLoadingToOrder)
            {
                content.OpenComponent<MidetorSpinner>(166);
                content.AddComponentParameter(167, "Class", "text-white p-0.5");
                content.CloseComponent();
            }
            else
            {
                content.OpenComponent<MidetorIcon>(168);
                content.AddComponentParameter(169, "Icon", "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M9 6L15 12L9 18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>");
                content.CloseComponent();
            }
        }));
        builder.CloseComponent();

        // Example: with a voucher limit of 3 and 3 tickets selected, the "book another race"
        // button is omitted. Without a voucher cap it is always shown.
        if (!TicketLimitedByVoucher || TicketCount < TicketLimit)
        {
            builder.OpenComponent<MidetorButton>(170);
            builder.AddComponentParameter(171, "ButtonVariant", Variant.Secondary);
            builder.AddComponentParameter(172, "OnClick", EventCallback.Factory.Create(this, BookAndAddAnotherTicket));
            builder.AddComponentParameter(173, "disabled", IsLoadingToOrder || IsLoadingToAnotherRace);
            builder.AddComponentParameter(174, "DataTest", this.TestId(Race != null, "book-another-race"));
            builder.AddAttribute(175, "ChildContent", (RenderFragment)(content =>
            {
                if (IsLoadingToAnotherRace)
                {
                    content.OpenComponent<MidetorSpinner>(176);
                    content.AddComponentParameter(177, "Class", "text-white p-0.5");
                    content.CloseComponent();
                }
                else
                {
                    content.OpenComponent<MidetorIcon>(178);
                    content.AddComponentParameter(179, "Icon", "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M6 12H12M18 12H12M12 12V6M12 12V18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>");
                    content.CloseComponent();
                }
                content.OpenComponent<MidetorText>(180);
                content.AddAttribute(181, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(182, (string)Localizer["BookAnotherRace"]);
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        builder.CloseElement();
    }
}

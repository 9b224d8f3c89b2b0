/*
 * A Blazor modal component that lets the user pick a race date for a given location, ticket count
 * and experience. GetParameters builds the modal parameters that fill its properties. Available
 * dates are fetched month by month from the web API and cached in a dictionary keyed by the
 * month's start date. That cache is saved through PersistentComponentState when state is persisted
 * and restored in OnInitialized, so fetched months can be reused without new API calls. Each fetch
 * can also set the first available date and the calendar's min and max bounds. Choosing a non-null
 * date closes the modal with an Ok result carrying that date.
 */
using System.ComponentModel.DataAnnotations;

using Blazored.Modal;
using Blazored.Modal.Services;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

using JalreRa.Booking.Blazor.Components.Common.Enums;

using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Molecules;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public sealed partial class ExperienceDateSelect : LocalizedComponent, IDisposable
{
    /// <summary>
    /// Holds one entry per month that has been requested, keyed by the exact DateTime passed as the
    /// month start.
    /// </summary>
    private Dictionary<DateTime, List<DateTime>> _availableDatePerMonth = new();

    private PersistingComponentStateSubscription? _componentStateSubscription;

    /// <summary>
    /// Stays null until a response carries a first available date, so every request until then asks
    /// the server to include one.
    /// </summary>
    private DateTime? _firstAvailableDate;
    /// <summary>
    /// Default calendar bounds run from today to five years ahead until a response with data
    /// replaces them.
    /// </summary>
    private DateTime _minDate = DateTime.Today;
    private DateTime _maxDate = DateTime.Today.AddYears(5);

    [Parameter]
    public DateTime? RaceDate { get; set; }

    [Parameter]
    public int TicketCount { get; set; }

    [Parameter]
    public ILocationFields Location { get; set; } = null!;

    [Parameter]
    public string? ExperienceId { get; set; }

    [Inject]
    private PersistentComponentState State { get; init; } = null!;

    [Inject]
    private VoucherService VoucherService { get; init; } = null!;

    [Inject]
    private IWebApiClient WebApiClient { get; init; } = null!;

    [Inject]
    private ExperienceLocalizer Localizer { get; set; } = null!;

    private MidetorDialog Dialog { get; set; } = null!;

    public static ModalParameters GetParameters(
        DateTime? raceDate,
        ILocationFields location,
        int ticketCount,
        string? experienceId)
    {
        // Keys come from nameof on the parameter properties, so renaming a property keeps the
        // modal binding in step.
        var parameters = new ModalParameters();
        parameters.Add(nameof(RaceDate), raceDate);
        parameters.Add(nameof(TicketCount), ticketCount);
        parameters.Add(nameof(Location), location);
        parameters.Add(nameof(ExperienceId), experienceId);
        return parameters;
    }

    public void Dispose()
    {
        _componentStateSubscription?.Dispose();
    }

    protected override void OnInitialized()
    {
        // The persisting callback writes the cache back under the same key that the next statement
        // reads from.
        _componentStateSubscription =
            State.RegisterOnPersisting(OnPersistingAsync, RenderMode.InteractiveAuto);

        if (State.TryTakeFromJson<Dictionary<DateTime, List<DateTime>>>(
                "_availableDatePerMonth",
                out var availableDatePerMonth))
        {
            // A stored null falls back to an empty dictionary, so later lookups never hit a null
            // cache.
            _availableDatePerMonth = availableDatePerMonth ?? new Dictionary<DateTime, List<DateTime>>();
        }
    }

    private async Task<ICollection<DateTime>> GetEventDatesForMonth(DateTime startOfMonth)
    {
        // This is the cheapest way to store a small 'cache' of available dates, it will also make the caching process consistent as these will surely change per month
        if (_availableDatePerMonth.TryGetValue(startOfMonth, out var availableDates))
        {
            return availableDates;
        }

        // The cache is keyed only by month, so a cached month keeps the results for the voucher
        // that was in effect when it was first fetched.
        var voucherState = await VoucherService.GetVoucherState();
        
        // Location.Id is parsed with int.Parse, which throws if the id is not an integer string.
        var availableRaceDatesResult = await WebApiClient.GetAvailableRaceDates.ExecuteAsync(
            new GetAvailableRaceDatesInput
            {
                LocationId = int.Parse(Location.Id),
                Month = startOfMonth,
                TicketCount = TicketCount,
                ExperienceId = ExperienceId,
                Voucher = voucherState.Voucher,
                IncludeFirstAvailableDate = !_firstAvailableDate.HasValue
            }
        );

        // Only the Date part of each entry is kept. A response without data yields an empty list,
        // which is cached like any other, so that month is not requested again.
        availableDates = availableRaceDatesResult.Data?.AvailableRaceDates.DatesForMonth.Select(x => x.Date).ToList()
                         ?? new List<DateTime>();

        _availableDatePerMonth[startOfMonth] = availableDates;

        // The ??= keeps the first non-null value, and later responses cannot replace it.
        _firstAvailableDate ??= availableRaceDatesResult.Data?.AvailableRaceDates.FirstAvailableDate?.DateTime;

        // A response without data keeps the current bounds; each fetched month with data
        // overwrites the calendar's min and max bounds with the latest response.
        if (availableRaceDatesResult.Data != null)
        {
            _minDate = availableRaceDatesResult.Data.AvailableRaceDates.MinDate.DateTime;
            _maxDate = availableRaceDatesResult.Data.AvailableRaceDates.MaxDate.DateTime;
        }
            
        // InvokeAsync runs the rerender on the renderer's context, so the new dates and bounds
        // appear after the await.
        await InvokeAsync(StateHasChanged);

        return availableDates;
    }

    private async Task DateSelected(DateTime? value)
    {
        // A null value, such as a cleared selection, leaves the modal open.
        if (value != null)
        {
            await Dialog.BlazoredModal.CloseAsync(ModalResult.Ok(value));
        }
    }

    private Task OnPersistingAsync()
    {
        // This key must match the one read in OnInitialized, or the restored cache will be empty.
        State.PersistAsJson("_availableDatePerMonth", _availableDatePerMonth);

        return Task.CompletedTask;
    }
}

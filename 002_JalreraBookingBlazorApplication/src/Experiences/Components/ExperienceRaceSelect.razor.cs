/*
 * A modal dialog that lists races (timeslots) for one experience, location, date and ticket count,
 * and returns the chosen race. In OnInitializedAsync it first restores lists persisted during
 * prerendering, then fetches whatever is still null. When the "ShowAdditionalRaces" feature is on
 * and few races exist, it also fetches races of a linked experience. OnPersistingAsync saves the
 * same four values under the same key that initialization reads. Each rendered option reports a
 * pick through RaceSelected, which rechecks the race with the web API. If the check passes,
 * RaceSelected closes the modal with the fresh race and its experience. If it fails, the dialog
 * stays open and marks the failed race.
 */
using System.Linq;
using Blazored.Modal;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Experiences.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Services;
using Jalrera.Booking.Blazor.Application.Orders.State;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Molecules;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public sealed class ExperienceRaceSelect : LocalizedComponent, IDisposable
{
    /// <summary>
    /// Null until OnInitializedAsync registers it; kept so Dispose can unregister the persisting
    /// callback.
    /// </summary>
    private PersistingComponentStateSubscription? _componentStateSubscription;

    [Parameter]
    public DateTime RaceDate { get; set; }
    
    [Parameter]
    public int LocationId { get; set; }
    
    [Parameter]
    public int TicketCount { get; set; }
    
    [Parameter]
    public string ExperienceId { get; set; } = null!;
    
    /// <summary>
    /// The opener's initial selection. RaceSelected then overwrites it locally when a pick starts
    /// and sets it to null when the availability check fails.
    /// </summary>
    [Parameter]
    public IRaceFields? SelectedRace { get; set; }
    
    [Inject]
    private PersistentComponentState State { get; init; } = null!;
    
    [Inject]
    private IWebApiClient WebApiClient { get; init; } = null!;
    
    [Inject]
    private VoucherService VoucherService { get; init; } = null!;
    
    [Inject]
    private ExperienceService  ExperienceService { get; init; } = null!;
    
    [Inject]
    private RacesService  RacesService { get; init; } = null!;
    
    [Inject]
    private Common.Services.FeatureManager FeatureManager { get; init; } = null!;
    
    [Inject]
    private ILogger<ExperienceRaceSelect> Logger { get; init; } = null!;

    [Inject]
    private ExperienceLocalizer Localizer { get; set; } = null!;

    /// <summary>
    /// A null value means not loaded yet, and the render shows a pulsing placeholder. An empty list
    /// means loaded but with no timeslots.
    /// </summary>
    private List<IRaceFields>? Races { get; set; }
    /// <summary>
    /// A null value means the linked experience's races were not fetched or not applicable. An
    /// empty list means fetched, but the extra section is not rendered.
    /// </summary>
    private List<IRaceFields>? MoreRaces { get; set; }
    private IExperienceFields? Experience { get; set; }
    private IExperienceFields? ExperienceMoreRaces { get; set; }
    /// <summary>
    /// Id of the last race that failed the availability check. It is passed to every option and
    /// cleared at the start of the next pick.
    /// </summary>
    private string? InvalidRaceIdSelected { get; set; }
    private bool IsLoading { get; set; }
    /// <summary>
    /// Filled by the component reference capture at the end of BuildRenderTree. RaceSelected uses
    /// it to close the modal, and RaceSelected can only run from an already rendered option.
    /// </summary>
    private MidetorDialog Dialog { get; set; } = null!;

    /// <summary>
    /// Keys are built with nameof, so they match the parameter property names that the modal sets
    /// on this component. The caller passes the result when opening the dialog.
    /// </summary>
    public static ModalParameters GetParameters(DateTime raceDate, int locationId, int ticketCount, string experienceId, IRaceFields? selectedRace)
    {
        return new ModalParameters()
            .Add(nameof(RaceDate), raceDate)
            .Add(nameof(TicketCount), ticketCount)
            .Add(nameof(LocationId), locationId)
            .Add(nameof(ExperienceId), experienceId)
            .Add(nameof(SelectedRace), selectedRace);
    }
    
    /// <summary>
    /// Uses the null-conditional call because disposal can happen before OnInitializedAsync has
    /// created the subscription.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        _componentStateSubscription?.Dispose();
    }
    
    protected override async Task OnInitializedAsync()
    {
        // Registered before any data is loaded, so the callback persists whatever has been fetched
        // by the time the prerendered state is saved.
        _componentStateSubscription = State.RegisterOnPersisting(OnPersistingAsync, RenderMode.InteractiveAuto);

        // Use the component state, if it exists
        if (State.TryTakeFromJson<RaceSelectData>(nameof(RaceSelectData), out var data))
        {
            Races = data?.Races;
            MoreRaces = data?.MoreRaces;
            Experience = data?.Experience;
            ExperienceMoreRaces = data?.ExperienceMoreRaces;
        }

        // The ??= assignments fetch only the values that were not restored from persisted state.
        Experience ??= await ExperienceService.GetExperience(LocationId, ExperienceId);

        // Fetched even when Races was restored, because the linked-experience call below may still
        // need it.
        var voucherState = await VoucherService.GetVoucherState();

        Races ??= await RacesService.GetRaces(LocationId, RaceDate, TicketCount, ExperienceId, voucherState);

        // The linked races are loaded only when the feature flag is on, nothing was restored for
        // them, and the main list has four or fewer entries. With 3 races, the extra fetch runs;
        // with 5 races, it is skipped and MoreRaces stays null.
        if (await FeatureManager.IsEnabledAsync("ShowAdditionalRaces") && MoreRaces == null && Races.Count <= 4)
        {
            if (Experience?.AlsoShowExperienceId != null)
            {
                var moreRaces = await RacesService.GetRaces(LocationId, RaceDate, TicketCount,
                    Experience.AlsoShowExperienceId, voucherState);
                MoreRaces = moreRaces;

                // The linked experience's details are needed only to label the extra options. The
                // lookup is skipped when the linked list is empty or when the details were
                // restored.
                if (MoreRaces.Any() && ExperienceMoreRaces == null)
                {
                    ExperienceMoreRaces =
                        await ExperienceService.GetExperience(LocationId, Experience.AlsoShowExperienceId);
                }
            }
        }
    }

    /// <summary>
    /// Flow: mark loading and re-render so the options reflect the pick, then ask the API for the
    /// race with availability validation. After that, the method either closes the modal or resets
    /// the state so the user can choose another race.
    /// </summary>
    private async Task RaceSelected((IRaceFields? Race, IExperienceFields? Experience) value)
    {
        IsLoading = true;
        SelectedRace = value.Race;
        await InvokeAsync(StateHasChanged);
        InvalidRaceIdSelected = null;
        // The parse result is ignored: a non-numeric Id leaves raceId at 0, and 0 is what gets
        // sent in the request.
        int.TryParse(value.Race!.Id, out var raceId);
        // Check race availability
        var raceResult = await WebApiClient.GetRace.ExecuteAsync(new GetRaceInput()
        {
            LocationId = LocationId,
            RaceId = raceId,
            ValidateAvailability = true
        });

        // The pick fails when the API returns no race or too few free seats. For example,
        // FreeCapacity 3 with TicketCount 4 fails, while FreeCapacity 4 passes.
        if (raceResult.Data?.Race is null || raceResult.Data.Race.FreeCapacity < TicketCount)
        {
            Logger.LogError("Cannot select race, race not found or insufficient tickets available, {@Race}", raceResult.Data?.Race);
            // The return below skips closing the modal. The handler was invoked through an
            // EventCallback bound to this component, so the cleared loading state and the invalid
            // marker render once it completes.
            InvalidRaceIdSelected = value.Race!.Id;
            IsLoading = false;
            SelectedRace = null;
            return;
        }

        // The modal result carries the race as just returned by the API, not the option's copy,
        // paired with the experience the option reported.
        await Dialog.BlazoredModal.CloseAsync(ModalResult.Ok((raceResult.Data.Race, value.Experience!)));
    }
    
    /// <summary>
    /// Writes the same four properties under the same key that OnInitializedAsync reads. Nothing
    /// here is asynchronous, so it returns a completed task.
    /// </summary>
    private Task OnPersistingAsync()
    {
        State.PersistAsJson(nameof(RaceSelectData), new RaceSelectData()
        {
            Races = Races,
            MoreRaces = MoreRaces,
            Experience = Experience,
            ExperienceMoreRaces = ExperienceMoreRaces
        });

        return Task.CompletedTask;
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MidetorDialog>(0);
        __builder.AddComponentParameter(1, "Class", "w-[28rem]");
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.OpenElement(3, "div");
            __builder2.AddAttribute(4, "class", "p-2 mb-2 flex flex-col gap-2");

            // The legend appears when at least one race in either list has a non-default
            // Difficulty. It always lists all three levels, whichever of them actually occur.
            if (Races?.Any(r => r.Difficulty != default) == true || MoreRaces?.Any(r => r.Difficulty != default) == true)
            {
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "flex flex-col gap-1 w-full px-4 py-3 bg-zinc-100");
                __builder2.OpenComponent<MidetorText>(7);
                __builder2.AddComponentParameter(8, "TextVariant", TextVariant.BodySmall);
                __builder2.AddComponentParameter(9, "Color", Color.Gray);
                __builder2.AddAttribute(10, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.AddContent(11, Localizer["RaceDifficulty"]);
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(12, "\n                ");
                __builder2.OpenComponent<ExperienceDifficultyIndicator>(13);
                __builder2.AddComponentParameter(14, "Difficulty", (string)Localizer["DifficultySoft"]);
                __builder2.AddComponentParameter(15, "Label", (string)Localizer["DifficultySoftInfo"]);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(16, "\n                ");
                __builder2.OpenComponent<ExperienceDifficultyIndicator>(17);
                __builder2.AddComponentParameter(18, "Difficulty", (string)Localizer["DifficultyMedium"]);
                __builder2.AddComponentParameter(19, "Label", (string)Localizer["DifficultyMediumInfo"]);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(20, "\n                ");
                __builder2.OpenComponent<ExperienceDifficultyIndicator>(21);
                __builder2.AddComponentParameter(22, "Difficulty", (string)Localizer["DifficultyHard"]);
                __builder2.AddComponentParameter(23, "Label", (string)Localizer["DifficultyHardInfo"]);
                __builder2.CloseComponent();
                __builder2.CloseElement();
            }

            // Three display states: placeholder while Races is null, a "no timeslots" message when
            // the list is empty, otherwise one option per race.
            if (Races == null)
            {
                __builder2.AddMarkupContent(24, "<div class=\"h-16 bg-gray-100 animate-pulse\"></div>");
            }
            else if (Races.Count == 0)
            {
                __builder2.OpenComponent<MidetorText>(25);
                __builder2.AddComponentParameter(26, "Color", Color.Black);
                __builder2.AddAttribute(27, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.AddContent(28, Localizer["NoTimeslotsAvailable"]);
                }));
                __builder2.CloseComponent();
            }
            else
            {
                // Every main-list option gets the main Experience and the same shared IsLoading,
                // SelectedRace and InvalidRaceIdSelected values, so all options reflect one pick
                // in progress.
                foreach (var race in Races)
                {
                    __builder2.OpenComponent<ExperienceRaceSelectOption>(29);
                    __builder2.AddComponentParameter(30, "Experience", Experience);
                    __builder2.AddComponentParameter(31, "Race", race);
                    __builder2.AddComponentParameter(32, "IsLoading", IsLoading);
                    __builder2.AddComponentParameter(33, "RaceSelected", EventCallback.Factory.Create<(IRaceFields?, IExperienceFields?)>(this, RaceSelected));
                    __builder2.AddComponentParameter(34, "SelectedRace", SelectedRace);
                    __builder2.AddComponentParameter(35, "InvalidRaceIdSelected", InvalidRaceIdSelected);
                    __builder2.CloseComponent();
                }

                // The tip header and the extra options appear only when the linked fetch returned
                // at least one race.
                if (MoreRaces?.Any() == true)
                {
                    __builder2.OpenElement(36, "div");
                    __builder2.AddAttribute(37, "class", "justify-start items-center gap-2 inline-flex mt-6 mb-2");
                    __builder2.OpenElement(38, "div");
                    __builder2.AddAttribute(39, "class", "flex-col justify-start items-start gap-2.5 inline-flex");
                    __builder2.OpenElement(40, "div");
                    __builder2.AddAttribute(41, "class", "px-2 py-1.5 bg-orange-500");
                    __builder2.OpenComponent<MidetorText>(42);
                    __builder2.AddComponentParameter(43, "TextVariant", TextVariant.BodySmallBoldLower);
                    __builder2.AddComponentParameter(44, "Color", Color.White);
                    __builder2.AddAttribute(45, "ChildContent", (RenderFragment)(__builder3 =>
                    {
                        __builder3.AddContent(46, Localizer["Tip"]);
                    }));
                    __builder2.CloseComponent();
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(47, "\n                    ");
                    __builder2.OpenComponent<MidetorText>(48);
                    __builder2.AddComponentParameter(49, "TextVariant", TextVariant.BodySmallBoldLower);
                    __builder2.AddComponentParameter(50, "Color", Color.Orange);
                    __builder2.AddAttribute(51, "ChildContent", (RenderFragment)(__builder3 =>
                    {
                        __builder3.AddContent(52, Localizer["MoreRacesAvailable"]);
                    }));
                    __builder2.CloseComponent();
                    __builder2.CloseElement();

                    foreach (var race in MoreRaces)
                    {
                        // Unlike the main list, these options receive ExperienceMoreRaces and have
                        // ShowPrice and ShowExperienceName set to true.
                        __builder2.OpenComponent<ExperienceRaceSelectOption>(53);
                        __builder2.AddComponentParameter(54, "Experience", ExperienceMoreRaces);
                        __builder2.AddComponentParameter(55, "Race", race);
                        __builder2.AddComponentParameter(56, "IsLoading", IsLoading);
                        __builder2.AddComponentParameter(57, "RaceSelected", EventCallback.Factory.Create<(IRaceFields?, IExperienceFields?)>(this, RaceSelected));
                        __builder2.AddComponentParameter(58, "SelectedRace", SelectedRace);
                        __builder2.AddComponentParameter(59, "InvalidRaceIdSelected", InvalidRaceIdSelected);
                        __builder2.AddComponentParameter(60, "ShowPrice", true);
                        __builder2.AddComponentParameter(61, "ShowExperienceName", true);
                        __builder2.CloseComponent();
                    }
                }
            }

            __builder2.CloseElement();
        }));
        // This capture assigns Dialog, and RaceSelected calls CloseAsync on it.
        __builder.AddComponentReferenceCapture(62, value => Dialog = (MidetorDialog)value);
        __builder.CloseComponent();
    }
    
    /// <summary>
    /// The shape serialized into persisted component state. All four properties are nullable, so a
    /// value that was not loaded round-trips as null and is fetched again after restore.
    /// </summary>
    private sealed class RaceSelectData
    {
        public List<IRaceFields>? Races { get; init; }
        public List<IRaceFields>? MoreRaces { get; init; }
        public IExperienceFields? Experience { get; init; }
        public IExperienceFields? ExperienceMoreRaces { get; init; }
    }
}

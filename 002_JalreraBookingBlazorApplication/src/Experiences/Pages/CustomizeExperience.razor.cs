/*
 * Page that loads and shows one experience chosen by the location, group and experience ids in its
 * route. On start it stores a back link to the experience selection page and makes the phone
 * header banner visible again, and on disposal it hides it. The experience is taken from state
 * persisted during prerendering when present, otherwise from ExperienceService after the current
 * location is set. A view-item tag is sent once after the first render.
 */
using Blazored.Modal;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.Experiences.Components;
using Jalrera.Booking.Blazor.Application.Experiences.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Experiences.Pages;

[Route("/locations/{LocationId}/groups/{ExperienceGroupId}/experiences/{ExperienceId}")]
public sealed partial class CustomizeExperience : LocalizedComponent
{
    [Parameter, SupplyParameterFromQuery(Name = "date")]
    public string? DateParameter { get; init; }

    [Parameter, SupplyParameterFromQuery(Name = "time")]
    public string? TimeParameter { get; init; }

    /// <summary>
    /// Passed on to the back-link builder so the selection page keeps the same experience filter.
    /// </summary>
    [Parameter, SupplyParameterFromQuery(Name = "experiences")]
    public string? ExperiencesParameter { get; init; }

    [CascadingParameter] public IModalService Modal { get; set; } = null!;


    [Parameter]
    public required string LocationId { get; set; }

    [Parameter]
    public required string ExperienceId { get; set; }
    
    [Parameter]
    public required string ExperienceGroupId { get; set; }
    
    [Inject]
    private PersistentComponentState State { get; init; } = null!;

    [Inject]
    private CurrentAppState CurrentAppState { get; init; } = null!;

    [Inject]
    private ExperienceService ExperienceService { get; init; } = null!;
    
    [Inject]
    private NavigationService NavigationService { get; init; } = null!;

    [Inject]
    private TaggingService TaggingService { get; init; } = null!;
    
    [Inject]
    private ExperienceLocalizer Localizer { get; set; } = null!;
    
    private IExperienceFields? Experience { get; set; }
    
    private ILocationFields? CurrentLocation => CurrentAppState.State.CurrentLocation;

    private PersistingComponentStateSubscription? _componentStateSubscription;
    /// <summary>
    /// Parsed from LocationId; if it is not an integer, int.TryParse leaves 0 here and the lookup
    /// uses location 0.
    /// </summary>
    private int _locationId;


    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        _componentStateSubscription?.Dispose();
        // Reverses the change made in OnInitialized.
        CurrentAppState.SetHideHeaderBannerOnPhone(true);
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        CurrentAppState.SetHideHeaderBannerOnPhone(false);
    }

    protected override async Task OnInitializedAsync()
    {
        var backUrl = await NavigationService.GetExperienceSelect(LocationId, ExperienceGroupId,
            ExperiencesParameter, true);
        CurrentAppState.SetBackUrl(backUrl);
        // Registered before the lookup so that an experience fetched during prerendering is
        // written out by OnPersistingAsync and is not fetched again after the page becomes
        // interactive.
        _componentStateSubscription = State.RegisterOnPersisting(OnPersistingAsync, RenderMode.InteractiveAuto);

        if (State.TryTakeFromJson<IExperienceFields>(nameof(Experience), out var experienceFields))
        {
            Experience = experienceFields;
        }

        await CurrentAppState.SetLocation(LocationId);
        int.TryParse(LocationId, out _locationId);
        // Skipped through ??= when the experience was restored above.
        Experience ??= await ExperienceService.GetExperience(_locationId, ExperienceId);
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Limited to the first render so each page instance sends the tag only once.
            await TaggingService.ViewItem(ExperienceId);
        }
    }

    private Task OnPersistingAsync()
    {
        State.PersistAsJson(nameof(Experience), Experience);
        return Task.CompletedTask;
    }
}

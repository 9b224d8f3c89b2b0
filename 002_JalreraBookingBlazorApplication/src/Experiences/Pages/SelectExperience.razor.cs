/*
 * Shows the experiences of one group at a location. The experiences query value can narrow the
 * list to pipe-separated ids. On init the page sets the location and back URL in the shared app
 * state. It then loads the group's experiences, either restored from persisted component state or
 * fetched from ExperienceService, and filters them. After the first render that has a filtered
 * list, the list is reported to the tagging service once. A persist callback, registered while
 * loading, saves the full unfiltered list so that a later interactive render can restore it
 * instead of fetching again.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.Experiences.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Experiences.Pages;

[Route("/locations/{LocationId}/groups/{ExperienceGroupId}")]
public sealed partial class SelectExperience : LocalizedComponent
{
    /// <summary>
    /// The full, unfiltered list. Its field name is the persisted-state key, so GetExperiences and
    /// PersistExperiencesAsync must keep using the same nameof.
    /// </summary>
    private List<IExperienceFields>? _allExperiences;
    /// <summary>
    /// Stays null until OnInitializedAsync finishes filtering, and tagging waits on it.
    /// </summary>
    private List<IExperienceFields>? _filteredExperiences;
    /// <summary>
    /// Kept so that Dispose can unregister the persist callback.
    /// </summary>
    private PersistingComponentStateSubscription? _componentStateSubscription;
    
    [Parameter] public string? LocationId { get; set; }
    [Parameter] public required string ExperienceGroupId { get; set; }
    /// <summary>
    /// Pipe-separated experience ids, for example "a|b".
    /// </summary>
    [Parameter][SupplyParameterFromQuery(Name = "experiences")] public string? ExperiencesParameter { get; init; }
    [Parameter][SupplyParameterFromQuery(Name = "date")] public string? DateParameter { get; init; }
    [Parameter][SupplyParameterFromQuery(Name = "time")] public string? TimeParameter { get; init; }

    
    [Inject] private PersistentComponentState State { get; set; } = null!;
    [Inject] private CurrentAppState CurrentAppState { get; init; } = null!;
    [Inject] private ExperienceService ExperienceService { get; init; } = null!;
    [Inject] private NavigationService NavigationService { get; init; } = null!;
    [Inject] private ILogger<SelectExperience> Logger { get; init; } = null!;
    [Inject] private TaggingService TaggingService { get; init; } = null!;
    
    /// <summary>
    /// OnAfterRenderAsync runs after every render, so this flag keeps ViewExperienceList to a
    /// single call per component instance.
    /// </summary>
    private bool _tagged = false;
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        _componentStateSubscription?.Dispose();
    }

    protected override async Task OnInitializedAsync()
    {
        await CurrentAppState.SetLocation(LocationId);
        CurrentAppState.SetBackUrl(
            await NavigationService.GetExperienceGroupSelect(LocationId, ExperiencesParameter, true));
        
        _allExperiences = await GetExperiences();
        // Must run after loading, because it reads _allExperiences.
        FilterExperiencesOnParameter();
    }
    
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Renders that happen before initialization completes see a null list and skip tagging.
        if (_tagged == false && _filteredExperiences != null)
        {
            await TaggingService.ViewExperienceList(_filteredExperiences);
            _tagged = true;
        }
    }

    private async Task<List<IExperienceFields>> GetExperiences()
    {
        _componentStateSubscription = State.RegisterOnPersisting(PersistExperiencesAsync, RenderMode.InteractiveAuto);

        // A value is found only when an earlier render persisted one. A null value counts as
        // missing and falls through to a fresh fetch.
        if (State.TryTakeFromJson<List<IExperienceFields>>(nameof(_allExperiences), out var restored) &&
            restored != null)
        {
            Logger.LogInformation("Received existing experiences");
            return restored;
        }

        int locationIdInt;
        var canParse = int.TryParse(LocationId, out locationIdInt);

        // A non-numeric id such as "abc" returns an empty list without calling the service.
        if (!canParse)
        {
            Logger.LogInformation("Could not parse locationId: {LocationId}", LocationId);
            return [];
        }

        return await ExperienceService.GetExperiences(locationIdInt, ExperienceGroupId);
    }

    private void FilterExperiencesOnParameter()
    {
        if (!string.IsNullOrEmpty(ExperiencesParameter) && _allExperiences is not null)
        {
            // For example, "x|y" becomes two normalized entries, and each experience's Id is
            // normalized the same way before the comparison.
            var filterExperiences =
                ExperiencesParameter
                    .Split('|')
                    .Select(x => x.NormalizeTitle())
                    .ToArray();

            _filteredExperiences = _allExperiences.Where(e => 
                filterExperiences.Contains(e.Id.NormalizeTitle())).ToList();

            // When no id matches, the full list is shown instead of an empty page.
            if (_filteredExperiences.Count == 0)
            {
                _filteredExperiences = _allExperiences;
            }
        }
        else
        {
            // When there is no parameter, the full list is shown; a null list stays null.
            _filteredExperiences = _allExperiences;
        }
    }

    private Task PersistExperiencesAsync()
    {
        State.PersistAsJson(nameof(_allExperiences), _allExperiences);
        return Task.CompletedTask;
    }
}

/*
 * Lists the distinct experience groups offered at a location. On init it sets the location, points
 * the back URL at the root, and loads every experience for the location, either from persisted
 * component state or from ExperienceService. The experiences are filtered by the experiences query
 * value through ExperienceService. The groups of the remaining experiences are then collected,
 * deduplicated by Id. If none of those groups is marked Visible, a flag to show all groups is set.
 * After the first render that has groups, the group list is reported to tagging once.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.Experiences.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GTM;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Experiences.Pages;

[Route("/locations/{LocationId}/groups")]
public partial class SelectExperienceGroup : LocalizedComponent
{
    /// <summary>
    /// Its field name is the persisted-state key shared by GetExperiences and
    /// PersistExperiencesAsync.
    /// </summary>
    private List<IExperienceFields>? _experiences;
    private List<IExperienceGroupFields>? _experienceGroups;
    private PersistingComponentStateSubscription? _componentStateSubscription;
    private bool _tagged;
    /// <summary>
    /// Also set when the group list is empty, because Exists on an empty list returns false.
    /// </summary>
    private bool _showAllGroups;

    [Parameter] public string? LocationId { get; set; }
    [Parameter][SupplyParameterFromQuery(Name = "experiences")] public string? ExperiencesParameter { get; init; }
    [Parameter][SupplyParameterFromQuery(Name = "date")] public string? DateParameter { get; init; }
    [Parameter][SupplyParameterFromQuery(Name = "time")] public string? TimeParameter { get; init; }

    [Inject] private PersistentComponentState State { get; set; } = null!;
    [Inject] private CurrentAppState CurrentAppState { get; init; } = null!;
    [Inject] private ExperienceService ExperienceService { get; init; } = null!;
    [Inject] private ILogger<SelectExperienceGroup> Logger { get; init; } = null!;
    [Inject] private TaggingService TaggingService { get; init; } = null!;

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        _componentStateSubscription?.Dispose();
    }

    protected override async Task OnInitializedAsync()
    {
        await CurrentAppState.SetLocation(LocationId);
        CurrentAppState.SetBackUrl("/");

        _experiences = await GetExperiences();

        var filteredExperiences = ExperienceService.FilterExperiencesOnParameter(_experiences, ExperiencesParameter);

        // OfType drops null entries, and DistinctBy keeps the first group seen for each Id. For
        // example, two experiences that both belong to group 5 produce one entry.
        _experienceGroups = filteredExperiences.SelectMany(e => e.Groups).OfType<IExperienceGroupFields>()
            .DistinctBy(g => g.Id).ToList();

        if (!_experienceGroups.Exists(x => x.Visible))
        {
            _showAllGroups = true;
        }

    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Stays false until init has built the group list, so the view is tagged only once.
        if (_tagged == false && _experienceGroups != null)
        {
            await TaggingService.ViewExperienceGroupList(_experienceGroups);
            _tagged = true;
        }
    }

    private async Task<List<IExperienceFields>> GetExperiences()
    {
        _componentStateSubscription = State.RegisterOnPersisting(PersistExperiencesAsync, RenderMode.InteractiveAuto);

        // A restored value skips the service call; a null value is treated as missing.
        if (State.TryTakeFromJson<List<IExperienceFields>>(nameof(_experiences), out var restored) &&
            restored != null)
        {
            Logger.LogInformation("Received existing experience");
            return restored;
        }

        int locationIdInt;
        var canParse = int.TryParse(LocationId, out locationIdInt);

        if (!canParse)
        {
            Logger.LogInformation("Could not parse locationId: {LocationId}", LocationId);
            // An empty list yields no groups, which in turn sets _showAllGroups.
            return [];
        }

        // No group id is passed here, so all experiences for the location are fetched.
        return await ExperienceService.GetExperiences(locationIdInt);
    }

    private Task PersistExperiencesAsync()
    {
        State.PersistAsJson(nameof(_experiences), _experiences);
        return Task.CompletedTask;
    }
}

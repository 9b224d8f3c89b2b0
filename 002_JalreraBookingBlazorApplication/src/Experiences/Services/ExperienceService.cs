/*
 * Caches experience lists per location id, along with the voucher they were fetched with, in a
 * state container. GetExperiences is the single path to the web API. GetExperience and the group
 * overload filter its result. A change of voucher drops every cached location and fetches again.
 * FilterExperiencesOnParameter narrows a list by a pipe-separated id parameter.
 */
using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Experiences.States;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.Services;

namespace Jalrera.Booking.Blazor.Application.Experiences.Services;

public class ExperienceService : StateContainer<ExperienceState>
{
    /// <summary>
    /// Starting state with no locations. Its dictionary is never changed, because updates build a
    /// new dictionary.
    /// </summary>
    private static readonly ExperienceState EmptyState = new(new Dictionary<int, List<IExperienceFields>>(), null);
    private readonly WebApiClient _webApiClient;
    private readonly VoucherService _voucherService;

    public ExperienceService(WebApiClient webApiClient, VoucherService voucherService, PersistentComponentState persistentComponentState) : base(EmptyState)
    {
        PersistState(persistentComponentState);
        _webApiClient = webApiClient;
        _voucherService = voucherService;
    }

    public async Task<IExperienceFields?> GetExperience(int locationId, string experienceId, CancellationToken cancellationToken = default)
    {
        await GetExperiences(locationId, cancellationToken);
        // GetExperiences always leaves an entry for locationId in State, so the indexer finds it.
        // Find returns null when no id matches.
        return State.Experiences[locationId].Find(e => e.Id == experienceId);
    }
    
    public async Task<List<IExperienceFields>> GetExperiences(int locationId, string experienceGroupId, CancellationToken cancellationToken = default)
    {
        var groupExperiences = await GetExperiences(locationId, cancellationToken);
        return groupExperiences.Where(e => e.Groups.Any(g => g.Id == experienceGroupId)).ToList();
    }

    public async Task<List<IExperienceFields>> GetExperiences(int locationId, CancellationToken cancellationToken = default)
    {
        var voucherState = await _voucherService.GetVoucherState();
        // A cache hit needs both the same voucher and an entry for this location.
        if (voucherState.Voucher == State.Voucher && 
            State.Experiences.TryGetValue(locationId, out var currentLocationExperiences))
        {
            return currentLocationExperiences;
        }
        var experiencesResponse =  await _webApiClient.GetExperiences.ExecuteAsync(
            new GetExperiencesInput
            {
                LocationId = locationId,
                Voucher = voucherState.Voucher
            }, cancellationToken);
        // Keeps the other cached locations only when the voucher is unchanged. For example, with
        // location 1 cached under no voucher, fetching location 2 copies 1 and adds 2. Under
        // voucher "X", the new dictionary starts empty.
        var dictionary = voucherState.Voucher == State.Voucher
            ? State.Experiences.ToDictionary() 
            : new Dictionary<int, List<IExperienceFields>>() ;
        // A missing response gives an empty list, and that empty list is cached as well.
        dictionary[locationId] = experiencesResponse.Data?.Experiences?.Items?.OfType<IExperienceFields>().ToList() ?? [];
        State = new ExperienceState(dictionary, voucherState.Voucher);
        return dictionary[locationId];
    }

    public List<IExperienceFields> FilterExperiencesOnParameter(List<IExperienceFields> experiences, string? experiencesParameter)
    {
        if (string.IsNullOrEmpty(experiencesParameter))
        {
            return experiences;
        }
        // For example, "a|b" becomes two normalized ids matched against normalized experience ids.
        // If nothing matches, the full list is returned unchanged.
        var filterExperienceIds = experiencesParameter.Split('|').Select(x => x.NormalizeTitle()).ToArray();
        var filteredExperiences = experiences.Where(e => filterExperienceIds.Contains(e.Id.NormalizeTitle())).ToList();
        if (filteredExperiences.Count == 0)
        {
            return experiences;
        }

        return filteredExperiences;
    }
}

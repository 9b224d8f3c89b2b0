using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Application.Common.Constants;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Experiences.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Common.Services;

/// <summary>
/// Service for determining navigation based on specific logic
/// </summary>
public class NavigationService
{
    private readonly NavigationManager _navigationManager;
    private readonly FeatureManager _featureManager;
    private readonly ExperienceService _experienceService;

    public NavigationService(
        NavigationManager navigationManager,
        FeatureManager featureManager,
        ExperienceService experienceService)
    {
        _navigationManager = navigationManager;
        _featureManager = featureManager;
        _experienceService = experienceService;
    }

    /// <summary>
    /// Navigate back to the location select page
    /// </summary>
    public void ToLocationSelect()
    {
        _navigationManager.NavigateDeeplink("/");
    }

    /// <summary>
    /// Navigate to next page after location is selected
    /// </summary>
    /// <param name="locationId">LocationId selected</param>
    /// <param name="experiencesParameter">Possible experiences query parameter</param>
    /// <param name="goBack">Go back to previous page instead of forward</param>
    public async Task ToExperienceGroupSelect(string locationId, string? experiencesParameter, bool goBack = false)
    {
        _navigationManager.NavigateDeeplink(await GetExperienceGroupSelect(locationId, experiencesParameter, goBack));
    }

    /// <summary>
    /// Get next page url after location is selected
    /// </summary>
    /// <param name="locationId">LocationId selected</param>
    /// <param name="experiencesParameter">Possible experiences query parameter</param>
    /// <param name="goBack">Go back to previous page instead of forward</param>
    public async Task<string> GetExperienceGroupSelect(string locationId, string? experiencesParameter, bool goBack = false)
    {
        // A non-numeric locationId throws FormatException.
        var experiences = await _experienceService.GetExperiences(int.Parse(locationId));
        var possibleExperiences = _experienceService.FilterExperiencesOnParameter(experiences, experiencesParameter);

        // Redirect user to experience customize page if only 1 possible experience option
        if (possibleExperiences.Count == 1)
        {
            // With only one experience there is no group or experience page to go back to, so
            // going back leads to location select.
            return !goBack
                ? Routes.Experience.GetCustomize(locationId, possibleExperiences[0].Groups[0].Id, possibleExperiences[0].Id)
                : "/";
        }

        // If possible experiences are from more than 1 group,
        // the user is redirect to group selection page.
        // If the possible experiences are from the same group,
        // the user is redirected to experience selection page.
        // FYI: An experience can be assigned to several groups. that's why we need this check.
        var assignedGroups = possibleExperiences
            .SelectMany(e => e.Groups)
            .OfType<IExperienceGroupFields>()
            .DistinctBy(g => g.Id)
            .ToList();

        // Several visible groups always lead to group select, even when going back.
        if (assignedGroups.Where(x => x.Visible).Count() > 1)
        {
            return Routes.Experience.GetSelectGroup(locationId);
        }

        // Exactly one visible group, or exactly one group in total even if it is hidden, skips
        // group select.
        if (assignedGroups.Where(x => x.Visible).Count() == 1 || assignedGroups.Count == 1)
        {
            return !goBack
                ? Routes.Experience.GetSelect(locationId, (assignedGroups.FirstOrDefault(x => x.Visible) ?? assignedGroups[0]).Id)
                : "/";
        }

        // Covers no groups, for example when no experiences match, and several groups that are all
        // hidden.
        return Routes.Experience.GetSelectGroup(locationId);
    }

    /// <summary>
    /// Navigate to next page after experience group is selected
    /// </summary>
    /// <param name="locationId">Location selected</param>
    /// <param name="experienceGroupId">ExperienceGroupId selected</param>
    /// <param name="experiencesParameter">Possible experiences query parameter</param>
    /// <param name="goBack">Go back to previous page instead of forward</param>
    public async Task ToExperienceSelect(string locationId, string experienceGroupId, string? experiencesParameter, bool goBack = false)
    {
        _navigationManager.NavigateDeeplink(await GetExperienceSelect(locationId, experienceGroupId, experiencesParameter, goBack));
    }

    /// <summary>
    /// Get next page url after experience group is selected
    /// </summary>
    /// <param name="locationId">Location selected</param>
    /// <param name="experienceGroupId">ExperienceGroupId selected</param>
    /// <param name="experiencesParameter">Possible experiences query parameter</param>
    /// <param name="goBack">Go back to previous page instead of forward</param>
    public async Task<string> GetExperienceSelect(string locationId, string experienceGroupId, string? experiencesParameter, bool goBack = false)
    {
        // The experiences are narrowed to the chosen group before filtering.
        var experiences = await _experienceService.GetExperiences(int.Parse(locationId), experienceGroupId);
        var possibleExperiences = _experienceService.FilterExperiencesOnParameter(experiences, experiencesParameter);

        // Redirect user to experience customize page if only 1 possible experience option
        if (possibleExperiences.Count == 1)
        {
            // If you want to go back, get the url for experience group selection page and return that url
            if (goBack)
            {
                // With goBack, the group-level logic returns only "/" or group select, so it never
                // forwards back to this page.
                return await GetExperienceGroupSelect(locationId, experiencesParameter, goBack);
            }

            // If you want to go forward, get url for experience customize page and return it
            return Routes.Experience.GetCustomize(locationId, experienceGroupId, possibleExperiences[0].Id);
        }

        // Zero or several experiences show the select page, also when going back.
        return Routes.Experience.GetSelect(locationId, experienceGroupId);
    }

    /// <summary>
    /// Navigate to correct order page
    /// </summary>
    /// <param name="goBack">Go back to previous page instead of forward</param>
    /// <param name="forceLoad">Reload the page and don't navigate internally</param>
    public async Task ToOrderOverview(bool goBack = false, bool forceLoad = false)
    {
        _navigationManager.NavigateDeeplink(await GetOrderOverview(goBack), forceLoad);
    }

    /// <summary>
    /// Get url for order overview page
    /// </summary>
    /// <param name="goBack">Go back to previous page instead of forward</param>
    public async Task<string> GetOrderOverview(bool goBack = false)
    {
        // With UpsellProducts on, both directions use the overview. With it off, going forward
        // skips to checkout and going back returns to "/".
        return await _featureManager.IsEnabledAsync("UpsellProducts")
            ? "/order/overview"
            : (goBack ? "/" : "/order/checkout");
    }

    /// <summary>
    /// Navigate to the selected experience customize page
    /// </summary>
    /// <param name="locationId">Location selected</param>
    /// <param name="experienceGroupId">ExperienceGroupId selected</param>
    /// <param name="experienceId">ExperienceId selected</param>
    public void ToCustomizeExperience(string locationId, string experienceGroupId, string experienceId)
    {
        _navigationManager.NavigateDeeplink(Routes.Experience.GetCustomize(locationId, experienceGroupId, experienceId));
    }

    /// <summary>
    /// Navigate to the order checkout page
    /// </summary>
    public void ToOrderCheckout()
    {
        _navigationManager.NavigateDeeplink("/order/checkout");
    }
}

/*
 * Code-behind for one experience choice: the parent supplies the experience plus location and
 * group ids, and CustomizeExperience hands all three to NavigationService for the customize step.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using System.ComponentModel.DataAnnotations;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public partial class ExperienceOption
{
    [Parameter]
    [Required]
    public IExperienceFields Experience { get; set; } = null!;
    
    [Parameter]
    [Required]
    public string LocationId { get; set; } = null!;
    
    [Parameter]
    [Required]
    public string ExperienceGroupId { get; set; } = null!;

    [Inject]
    private NavigationService NavigationService { get; init; } = null!;


    /// <summary>
    /// Takes no arguments, so the markup can wire it directly as an event handler; the
    /// null-forgiving operators add no check, so a missing id reaches the navigation call
    /// unchanged.
    /// </summary>
    private void CustomizeExperience()
    {
        NavigationService.ToCustomizeExperience(LocationId!, ExperienceGroupId!, Experience.Id!);
    }
    
    [Inject]
    private ExperienceLocalizer Localizer { get; set; } = null!;
}

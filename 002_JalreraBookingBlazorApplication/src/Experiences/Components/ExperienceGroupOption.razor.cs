/*
 * Component for one experience group option; selecting it hands the location id, the group's id
 * and the optional experiences parameter to the injected navigation service and returns that
 * call's task, so the caller can await it.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.Common.Services;
using Jalrera.Booking.Blazor.Application.GraphQL;
using JalreRa.Booking.Blazor.Components.Common.Enums;
using Size = JalreRa.Booking.Blazor.Components.Common.Enums.Size;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public partial class ExperienceGroupOption : LocalizedComponent
{
    /// <summary>
    /// The null-forgiving default means SelectExperience dereferences null if the parent never
    /// supplies this parameter.
    /// </summary>
    [Parameter, Required] public IExperienceGroupFields ExperienceGroup { get; set; } = null!;

    [Parameter] public string? ExperiencesParameter { get; set; }

    [Parameter, Required] public string LocationId { get; set; } = null!;

    [Inject] private NavigationService NavigationService { get; init; } = null!;

    /// <summary>
    /// Values are passed straight through with a fixed false as the last argument, and no state
    /// here changes.
    /// </summary>
    private Task SelectExperience()
    {
        return NavigationService.ToExperienceSelect(LocationId,
            ExperienceGroup.Id, ExperiencesParameter, false);
    }

    [Inject] private ExperienceLocalizer Localizer { get; set; } = default!;
}

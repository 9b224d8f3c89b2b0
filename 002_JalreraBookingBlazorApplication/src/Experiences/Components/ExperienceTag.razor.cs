/*
 * Tag for one experience: the parent must supply the experience, and the injected
 * ExperienceLocalizer provides localized text.
 */
using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public partial class ExperienceTag : LocalizedComponent
{
    [Parameter, EditorRequired]
    public IExperienceFields Experience { get; set; }

    [Inject]
    private ExperienceLocalizer Localizer { get; set; }

}

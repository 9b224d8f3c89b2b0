/*
 * Code-behind that takes an optional location from the parent and injects the experience
 * localizer, exposing both to the component's markup.
 */
using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public partial class ExperiencePhoneEmailLinks
{
    [Parameter]
    public ILocationFields? CurrentLocation { get; set; }
    
    
    [Inject]
    private ExperienceLocalizer Localizer { get; set; } = null!;
}

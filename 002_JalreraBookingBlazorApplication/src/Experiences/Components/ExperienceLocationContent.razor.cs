/*
 * Code-behind that takes an optional location from the parent and an injected experience
 * localizer, both of which the component's markup can read.
 */
using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public partial class ExperienceLocationContent
{
    [Parameter]
    public ILocationFields? CurrentLocation { get; set; }
    
    
    [Inject]
    private ExperienceLocalizer Localizer { get; set; } = null!;
}

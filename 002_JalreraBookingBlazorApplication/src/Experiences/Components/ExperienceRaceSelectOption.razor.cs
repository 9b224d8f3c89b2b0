/*
 * Parameter holder for a single race option, taking the race, its experience, the current
 * selection, loading state and display flags from the parent, with localization services injected.
 * RaceSelected passes a race and an experience back as one tuple.
 */
using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Application.Common.Abstract;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Application.Experiences.Components;

public partial class ExperienceRaceSelectOption : LocalizedComponent
{
    /// <summary>
    /// Sending a (race, experience) tuple lets the parent receive both values through one callback.
    /// </summary>
    [Parameter, EditorRequired]
    public EventCallback<(IRaceFields, IExperienceFields)> RaceSelected { get; set; }

    [Parameter, EditorRequired]
    public IRaceFields Race { get; set; }

    [Parameter, EditorRequired]
    public string InvalidRaceIdSelected { get; set; }

    /// <summary>
    /// EditorRequired only raises a warning when the attribute is left out, so this nullable value
    /// can still arrive as null.
    /// </summary>
    [Parameter, EditorRequired]
    public IExperienceFields? Experience { get; set; }

    [Parameter, EditorRequired]
    public bool IsLoading { get; set; } = false;

    [Parameter, EditorRequired]
    public IRaceFields? SelectedRace { get; set; }

    [Parameter]
    public bool ShowPrice { get; set; }

    [Parameter]
    public bool ShowExperienceName { get; set; }

    [Inject]
    private LocalizationStateProvider LocalizationStateProvider { get; init; }

    [Inject]
    private ExperienceLocalizer Localizer { get; set; }
}

/*
 * Renders one clickable row for a location, with the name on the left and a red chevron inside an
 * avatar on the right. A click passes the location, the cascaded modal service and the optional
 * experiences parameter to LocationService.GoToLocation. While Location is null, nothing is
 * rendered.
 */
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Application.Common.Extensions;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Locations.Services;
using Jalrera.Booking.Blazor.Components.Atoms;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Application.Locations.Components;

public class LocationOption : ComponentBase
{
    /// <summary>
    /// Inline SVG passed as the icon markup; its stroke is currentColor, so it takes the color of
    /// the surrounding text.
    /// </summary>
    private const string ChevronRightIcon =
        "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M9 6L15 12L9 18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    [CascadingParameter]
    public IModalService Modal { get; set; } = default!;

    [Parameter, EditorRequired]
    public ILocationFields Location { get; set; } = default!;

    [Parameter]
    public string? ExperiencesParameter { get; set; }

    [Inject]
    public LocationService LocationService { get; init; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // EditorRequired only warns at design time; a null Location can still arrive, and
        // returning here avoids dereferencing Location.Name.
        if (Location is null)
        {
            return;
        }

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "px-4 py-3 bg-black justify-between items-center inline-flex cursor-pointer");
        // The lambda reads Location, Modal and ExperiencesParameter when it is clicked, so any
        // parameter updates after rendering are used.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this,
            () => LocationService.GoToLocation(Location, Modal, ExperiencesParameter)));
        // The data-test value is built from the location name, so each row can be selected by name
        // in tests.
        builder.AddAttribute(3, "data-test", this.TestId("option", Location.Name));

        builder.OpenComponent<MidetorText>(4);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(name => name.AddContent(6, Location.Name)));
        builder.CloseComponent();
        builder.AddMarkupContent(7, "\n        ");

        builder.OpenComponent<MidetorAvatar>(8);
        builder.AddComponentParameter(9, "Size", Size.Normal);
        builder.AddAttribute(10, "ChildContent", (RenderFragment)(avatar =>
        {
            avatar.OpenComponent<MidetorIcon>(11);
            avatar.AddComponentParameter(12, "Icon", ChevronRightIcon);
            avatar.AddComponentParameter(13, "Color", Color.Red);
            avatar.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }
}

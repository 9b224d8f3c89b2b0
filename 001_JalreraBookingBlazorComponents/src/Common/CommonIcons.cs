namespace Jalrera.Booking.Blazor.Components.Common;

/// <summary>
/// Raw SVG markup for icons shared across components, for MidetorIcon's Icon parameter.
/// </summary>
public static class CommonIcons
{
    public const string ChevronRight =
        "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M9 6L15 12L9 18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";
}

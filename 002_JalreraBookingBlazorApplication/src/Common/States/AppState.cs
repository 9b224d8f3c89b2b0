/*
 * Immutable record bundling header-banner visibility, a back URL, available and current locations,
 * and feature entries.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Common.States;

public record AppState(
    bool HideHeaderBannerOnPhone,
    string BackUrl,
    ILocationFields[] Locations,
    ILocationFields CurrentLocation,
    IEnumerable<IFeatureFields> Features);

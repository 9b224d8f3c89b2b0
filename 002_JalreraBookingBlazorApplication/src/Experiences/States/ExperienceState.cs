/*
 * Immutable record of cached experience lists per location and their voucher.
 */
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Experiences.States;

public record ExperienceState (Dictionary<int, List<IExperienceFields>> Experiences, string? Voucher);

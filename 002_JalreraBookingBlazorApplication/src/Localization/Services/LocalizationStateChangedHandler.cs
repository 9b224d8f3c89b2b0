/*
 * Declares a void callback type that receives a LocalizationState argument.
 */
using Jalrera.Booking.Blazor.Application.Localization.Models;

namespace Jalrera.Booking.Blazor.Application.Localization.Services;

public delegate void LocalizationStateChangedHandler(LocalizationState task);

/*
 * Supplies localized strings from the "Order" resource set, looked up through the shared
 * LocalizationStateProvider.
 */
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Application.Orders;

public class OrderLocalizer(LocalizationStateProvider localizationStateProvider)
  : ApplicationStringLocalizer("Order", localizationStateProvider);

/*
 * Immutable record that carries the current order's GraphQL fields as one value.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.Orders.State;

public record OrderState(IOrderFields Order);

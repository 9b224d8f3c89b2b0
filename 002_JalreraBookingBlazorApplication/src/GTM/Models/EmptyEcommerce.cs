/*
 * Event-less push object whose ecommerce payload stays at its default null.
 */
namespace Jalrera.Booking.Blazor.Application.GTM.Models;

public class EmptyEcommerce: GtmPushObject<object> { }

/*
 * Lists six colour choices numbered from zero; an unset field holds White.
 */
namespace JalreRa.Booking.Blazor.Components.Common.Enums;

public enum Color
{
    White,
    Red,
    Gray,
    Black,
    Orange,
    Green
}

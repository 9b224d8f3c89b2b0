/*
 * Names font weights; None is zero, so unset fields mean None.
 */
namespace JalreRa.Booking.Blazor.Components.Common.Enums;

public enum Bold
{
    None,
    Medium,
    Black
}

/*
 * Lists size choices; Small is zero, so unset fields hold Small, not Empty.
 */
namespace JalreRa.Booking.Blazor.Components.Common.Enums;

public enum Size
{
    Small,
    Normal,
    Large,
    Empty
}

/*
 * Names style variants; an unset field holds Primary, the zero member.
 */
namespace JalreRa.Booking.Blazor.Components.Common.Enums;

public enum Variant
{
    Primary,
    Secondary,
    Tertiary,
    Default,
    Icon
}

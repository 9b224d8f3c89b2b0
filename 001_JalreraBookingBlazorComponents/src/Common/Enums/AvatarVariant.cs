/*
 * Names avatar styles; an unset field holds Primary, the zero member.
 */
namespace JalreRa.Booking.Blazor.Components.Common.Enums;

public enum AvatarVariant
{
    Primary,
    Secondary,
    None
}

/*
 * Lists component states; an unset field holds Active, the zero member, not Default.
 */
namespace JalreRa.Booking.Blazor.Components.Common.Enums;

public enum State
{
    Active,
    Disabled,
    Default
}

/*
 * Names text styles: headings, then body sizes, then Tag; unset fields default to Base.
 */
namespace JalreRa.Booking.Blazor.Components.Common.Enums;

public enum TextVariant
{
    Base,
    LargeHeading,
    Heading,
    DialogHeading,
    SmallHeading,
    ExtraSmallHeading,

    Body,
    BodyBold,
    BodySmall,
    BodySmallBold,
    BodySmallBoldLower,

    BodyExtraSmall,

    Tag
}

/*
 * Declares interfaces without members for a segment of races and its items. The item interfaces
 * reuse the race fields, the longer-named one through the shorter.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Extends the races interface that the races result above holds, so a segment value can be
    /// stored there.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRaces_Races_RacesCollectionSegment : IGetRaces_Races
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRaces_Races_Items : IRaceFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRaces_Races_Items_Race : IGetRaces_Races_Items
    {
    }
}

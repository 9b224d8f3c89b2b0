/*
 * Declares two race interfaces without members. The second extends the first, and the first takes
 * every member from the race fields interface.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRace_Race : IRaceFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRace_Race_Race : IGetRace_Race
    {
    }
}

/*
 * Race difficulty levels; None is 0, so default(Difficulty) reads as None.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public enum Difficulty
    {
        None = 0,
        Soft = 1,
        Medium = 2,
        Hard = 3
    }
}

/*
 * Icon entry pairing a string Key with an Icon string value.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IExperienceIconFields
    {
        public string Key { get; }

        public string Icon { get; }
    }
}

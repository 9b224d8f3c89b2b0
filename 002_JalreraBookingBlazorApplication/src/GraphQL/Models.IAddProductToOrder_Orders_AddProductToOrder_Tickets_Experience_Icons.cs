#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// This is distinct from the InfoIcons interface below even though both have the same members.
    /// C# will not convert one to the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons : IExperienceIconFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons : IExperienceIconFields
    {
    }
}

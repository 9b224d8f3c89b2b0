#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// This interface adds no members. Every member comes from IExperienceGroupFields, shared with
    /// the other order results.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups : IExperienceGroupFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup : IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups
    {
    }
}

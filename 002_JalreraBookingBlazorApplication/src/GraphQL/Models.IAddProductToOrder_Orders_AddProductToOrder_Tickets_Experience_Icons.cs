/*
 * Declares two sibling interfaces, one for the options icons and one for the info icons of a
 * ticket's experience in the AddProductToOrder response. Both expose only IExperienceIconFields,
 * and neither has a derived interface here.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon, IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>))]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons : IExperienceIconFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon, IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>))]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons : IExperienceIconFields
    {
    }
}

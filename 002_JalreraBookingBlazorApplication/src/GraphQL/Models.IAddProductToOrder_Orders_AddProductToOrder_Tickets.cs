/*
 * Declares the result interfaces for the race tickets that AddProductToOrder returns. Neither has
 * members beyond IRaceTicketFields.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket, IAddProductToOrder_Orders_AddProductToOrder_Tickets>))]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets : IRaceTicketFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket : IAddProductToOrder_Orders_AddProductToOrder_Tickets
    {
    }
}

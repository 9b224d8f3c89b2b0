/*
 * Circuit of a ticket's race in the add-product result, carrying only its Name. Its JsonConverter
 * attribute hands System.Text.Json an InterfaceConverterFactory with the concrete
 * AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit class as first type
 * argument.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit, IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit>))]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit
    {
        public string Name { get; }
    }
}

/*
 * Orders field of the add-tickets result, whose AddTicketsToOrder member is declared non-nullable,
 * unlike Orders itself.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders
    {
        public IAddTicketsToOrder_Orders_AddTicketsToOrder AddTicketsToOrder { get; }
    }
}

/*
 * Current order state: a nullable Order, reusing the add-tickets order interface, plus a nullable
 * Token string.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ICurrentOrderFields
    {
        public IAddTicketsToOrder_Orders_AddTicketsToOrder_Order? Order { get; }

        public string? Token { get; }
    }
}

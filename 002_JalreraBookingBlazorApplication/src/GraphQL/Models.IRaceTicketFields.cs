/*
 * Ticket on a race: holder names, DriverName, a nullable Amount, decimal Price, ticket type and
 * event ids, the required Race and an optional Experience. Check Amount and Experience for null
 * before use; Race is declared non-nullable.
 */
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IRaceTicketFields
    {
        public string FirstName { get; }

        public string LastName { get; }

        public string DriverName { get; }

        public int? Amount { get; }

        public decimal Price { get; }

        public string TicketTypeId { get; }

        public string EventId { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race Race { get; }

        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? Experience { get; }
    }
}

/*
 * Race experience entry in an add-tickets order: the ExperienceId and its decimal Price, as in the
 * add-product result.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_RaceExperiences
    {
        public string ExperienceId { get; }
        public decimal Price { get; }
    }
}

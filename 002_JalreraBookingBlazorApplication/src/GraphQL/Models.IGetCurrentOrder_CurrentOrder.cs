/*
 * Declares interfaces without members, each resting on one shared field interface: orders,
 * locations, order products, race tickets, races, experiences or experience groups. These types
 * therefore share members with every other interface built on the same field sets.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrder_CurrentOrder : IOrderFields
    {
    }

    /// <summary>
    /// This is the only chained declaration here: it extends the order interface above rather than
    /// a field interface directly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrder_CurrentOrder_Order : IGetCurrentOrder_CurrentOrder
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrder_CurrentOrder_Location_Location : ILocationFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrder_CurrentOrder_OrderProducts_OrderProduct : IOrderProductFields
    {
    }

    /// <summary>
    /// The ticket, race, experience and group interfaces from here down each take their members
    /// straight from one field interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrder_CurrentOrder_Tickets_RaceTicket : IRaceTicketFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrder_CurrentOrder_Tickets_Race_Race : IRaceFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrder_CurrentOrder_Tickets_Experience_Experience : IExperienceFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup : IExperienceGroupFields
    {
    }
}

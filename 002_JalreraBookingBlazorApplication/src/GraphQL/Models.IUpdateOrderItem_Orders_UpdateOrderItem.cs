/*
 * Declares interfaces without members for the order item update response, each built on a shared
 * field interface: orders, locations, order products, race tickets, races, experiences or
 * experience groups. Two of them form chains: a narrower interface extends the order interface,
 * and another does the same for the group interface.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItem_Orders_UpdateOrderItem : IOrderFields
    {
    }

    /// <summary>
    /// Extends the order interface above, so anything typed as this one carries exactly the order
    /// fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItem_Orders_UpdateOrderItem_Order : IUpdateOrderItem_Orders_UpdateOrderItem
    {
    }

    /// <summary>
    /// The location, order product, ticket, race and experience interfaces extend their field
    /// interfaces directly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItem_Orders_UpdateOrderItem_Location_Location : ILocationFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItem_Orders_UpdateOrderItem_OrderProducts_OrderProduct : IOrderProductFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_RaceTicket : IRaceTicketFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Race_Race : IRaceFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience : IExperienceFields
    {
    }

    /// <summary>
    /// The general group interface, which the narrower one below extends.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups : IExperienceGroupFields
    {
    }

    /// <summary>
    /// Adds nothing to the group interface above; it only gives the same members a narrower type
    /// name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup : IUpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups
    {
    }
}

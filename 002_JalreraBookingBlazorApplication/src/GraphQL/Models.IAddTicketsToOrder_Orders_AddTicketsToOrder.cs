/*
 * Declares a family of interfaces that add no members of their own. Each one only extends another
 * interface, so shared field sets are reused under the names of this response. Some form chains of
 * two, where the longer-named interface extends the shorter one and inherits all of its members.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Builds on the orders interface of this response rather than on a field interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_OrdersMutation : IAddTicketsToOrder_Orders
    {
    }

    /// <summary>
    /// Extends the current-order fields, unlike the order interface further down, which extends the
    /// plain order fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder : ICurrentOrderFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_CurrentOrder : IAddTicketsToOrder_Orders_AddTicketsToOrder
    {
    }

    /// <summary>
    /// Anything typed as this interface exposes exactly the order fields members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order : IOrderFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order : IAddTicketsToOrder_Orders_AddTicketsToOrder_Order
    {
    }

    /// <summary>
    /// Location, order product, ticket and race interfaces below each extend their own field
    /// interface directly, with no intermediate layer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location : ILocationFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_OrderProduct : IOrderProductFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket : IRaceTicketFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race : IRaceFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience : IExperienceFields
    {
    }

    /// <summary>
    /// Adds nothing to the experience interface it extends, so a value of this type can be passed
    /// wherever that interface is expected.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience : IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups : IExperienceGroupFields
    {
    }

    /// <summary>
    /// Likewise narrows the group interface above without adding members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup : IAddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups
    {
    }
}

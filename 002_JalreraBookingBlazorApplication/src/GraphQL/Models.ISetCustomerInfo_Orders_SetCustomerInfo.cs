/*
 * Declares interfaces without members for the customer info response, mostly in pairs. In each
 * pair, a general interface extends a shared field interface (orders, locations, order products,
 * race tickets, races, experiences or experience groups), and a longer-named interface extends
 * that general one. Code can therefore accept the general interface and still receive the more
 * specific one.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// This is the one declaration without a partner; it extends the orders interface of this
    /// response rather than a field interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_OrdersMutation : ISetCustomerInfo_Orders
    {
    }

    /// <summary>
    /// The general order interface. The narrower order interface below extends it, so both carry
    /// exactly the order fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo : IOrderFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Order : ISetCustomerInfo_Orders_SetCustomerInfo
    {
    }

    /// <summary>
    /// Location pair: the longer name extends this one and adds nothing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Location : ILocationFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Location_Location : ISetCustomerInfo_Orders_SetCustomerInfo_Location
    {
    }

    /// <summary>
    /// Order product pair, built on the order product fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_OrderProducts : IOrderProductFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_OrderProduct : ISetCustomerInfo_Orders_SetCustomerInfo_OrderProducts
    {
    }

    /// <summary>
    /// Ticket pair: anything typed as the narrower ticket interface is also a race ticket fields
    /// value through this one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets : IRaceTicketFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_RaceTicket : ISetCustomerInfo_Orders_SetCustomerInfo_Tickets
    {
    }

    /// <summary>
    /// Race pair, built on the race fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race : IRaceFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Race : ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race
    {
    }

    /// <summary>
    /// Experience pair, built on the experience fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience : IExperienceFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience : ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience
    {
    }

    /// <summary>
    /// Group pair, built on the experience group fields and following the same pattern as the
    /// others.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups : IExperienceGroupFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup : ISetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups
    {
    }
}

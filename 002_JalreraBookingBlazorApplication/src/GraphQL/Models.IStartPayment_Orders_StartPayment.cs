/*
 * Declares two payment interfaces without members. The second extends the first, and both expose
 * only the payment details fields.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IStartPayment_Orders_StartPayment : IPaymentDetailsFields
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IStartPayment_Orders_StartPayment_PaymentDetails : IStartPayment_Orders_StartPayment
    {
    }
}

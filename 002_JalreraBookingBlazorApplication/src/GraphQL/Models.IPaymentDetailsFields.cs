/*
 * Payment details: type, redirect URL, reference, session data, client key and environment
 * strings, plus a boolean Completed.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IPaymentDetailsFields
    {
        public string Type { get; }

        public string RedirectUrl { get; }

        public string Reference { get; }

        public string SessionData { get; }

        public string ClientKey { get; }

        public string Environment { get; }

        public bool Completed { get; }
    }
}

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class StartPayment_Orders_StartPayment_PaymentDetails : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.StartPayment_Orders_StartPayment_PaymentDetails>, global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPayment_Orders_StartPayment_PaymentDetails, global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPayment_Orders_StartPayment, global::Jalrera.Booking.Blazor.Application.GraphQL.IPaymentDetailsFields
    {
        public StartPayment_Orders_StartPayment_PaymentDetails(
            string type, 
            string redirectUrl, 
            string reference, 
            string sessionData, 
            string clientKey, 
            string environment, 
            bool completed)
        {
            Type = type;
            RedirectUrl = redirectUrl;
            Reference = reference;
            SessionData = sessionData;
            ClientKey = clientKey;
            Environment = environment;
            Completed = completed;
        }

        public string Type { get; }

        public string RedirectUrl { get; }

        public string Reference { get; }

        public string SessionData { get; }

        public string ClientKey { get; }

        public string Environment { get; }

        public bool Completed { get; }

        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.StartPayment_Orders_StartPayment_PaymentDetails? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return (Type == null && other.Type == null || Type != null && Type.Equals(other.Type)) && 
                (RedirectUrl == null && other.RedirectUrl == null || RedirectUrl != null && RedirectUrl.Equals(other.RedirectUrl)) && 
                (Reference == null && other.Reference == null || Reference != null && Reference.Equals(other.Reference)) && 
                (SessionData == null && other.SessionData == null || SessionData != null && SessionData.Equals(other.SessionData)) && 
                (ClientKey == null && other.ClientKey == null || ClientKey != null && ClientKey.Equals(other.ClientKey)) && 
                (Environment == null && other.Environment == null || Environment != null && Environment.Equals(other.Environment)) && object.Equals(Completed, other.Completed);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.StartPayment_Orders_StartPayment_PaymentDetails)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                if (Type != null)
                {
                    hash ^= 397 * Type.GetHashCode();
                }

                if (RedirectUrl != null)
                {
                    hash ^= 397 * RedirectUrl.GetHashCode();
                }

                if (Reference != null)
                {
                    hash ^= 397 * Reference.GetHashCode();
                }

                if (SessionData != null)
                {
                    hash ^= 397 * SessionData.GetHashCode();
                }

                if (ClientKey != null)
                {
                    hash ^= 397 * ClientKey.GetHashCode();
                }

                if (Environment != null)
                {
                    hash ^= 397 * Environment.GetHashCode();
                }

                hash ^= 397 * Completed.GetHashCode();

                return hash;
            }
        }
    }
}

/*
 * Holds an immutable pair of strings, an id and a name, with value equality. Two instances are
 * equal when they have the same runtime type and both strings match ordinally. The hash mixes both
 * strings, so equal instances hash alike.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetPaymentMethods_PaymentMethods_PaymentMethod : global::System.IEquatable<GetPaymentMethods_PaymentMethods_PaymentMethod>, IGetPaymentMethods_PaymentMethods
    {
        public GetPaymentMethods_PaymentMethods_PaymentMethod(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }

        public virtual bool Equals(GetPaymentMethods_PaymentMethods_PaymentMethod? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Id.Equals(other.Id) && Name.Equals(other.Name));

        public override bool Equals(object? obj) => Equals(obj as GetPaymentMethods_PaymentMethods_PaymentMethod);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // Example: if Id hashes to 1, the seed becomes 5 ^ 397 = 392 before Name is mixed
                // in. The unchecked block lets 397 times a large hash wrap instead of throwing.
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Name.GetHashCode();
                return hashCode;
            }
        }
    }
}

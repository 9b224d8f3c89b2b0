/*
 * Carries one optional token string as an immutable result with value equality. A missing token is
 * an allowed state, not an error.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetPersonalizationTokenResult : global::System.IEquatable<GetPersonalizationTokenResult>, IGetPersonalizationTokenResult
    {
        public GetPersonalizationTokenResult(string? orderPersonalizationToken)
        {
            OrderPersonalizationToken = orderPersonalizationToken;
        }

        public string? OrderPersonalizationToken { get; }

        /// <summary>
        /// Object.Equals treats two null tokens as equal and a null against a non-null token as
        /// unequal, without dereferencing either.
        /// </summary>
        public virtual bool Equals(GetPersonalizationTokenResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && global::System.Object.Equals(OrderPersonalizationToken, other.OrderPersonalizationToken));

        public override bool Equals(object? obj) => Equals(obj as GetPersonalizationTokenResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // A null token contributes 0, so the hash stays 5 ^ 0 = 5.
                hashCode ^= 397 * (OrderPersonalizationToken?.GetHashCode() ?? 0);
                return hashCode;
            }
        }
    }
}

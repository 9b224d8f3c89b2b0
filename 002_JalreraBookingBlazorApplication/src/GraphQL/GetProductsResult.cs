/*
 * Holds a read-only list of product entries as an immutable result. Its equality compares the
 * lists' contents rather than the list objects.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetProductsResult : global::System.IEquatable<GetProductsResult>, IGetProductsResult
    {
        public GetProductsResult(global::System.Collections.Generic.IReadOnlyList<IGetProducts_Products> products)
        {
            Products = products;
        }

        public global::System.Collections.Generic.IReadOnlyList<IGetProducts_Products> Products { get; }

        /// <summary>
        /// The sequence helper compares the elements themselves, so two results built on different
        /// list instances can still be equal.
        /// </summary>
        public virtual bool Equals(GetProductsResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Products, other.Products));

        public override bool Equals(object? obj) => Equals(obj as GetProductsResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // A null list is treated as empty and a null element adds 0, so an empty list and
                // a null list both give 5. Because XOR ignores element order, lists that are equal
                // element by element share a hash.
                foreach (var p_elm in Products ?? []) hashCode ^= 397 * (p_elm?.GetHashCode() ?? 0);
                return hashCode;
            }
        }
    }
}

/*
 * Wraps the voucher validation result around its single vouchers object and compares by that
 * object's own Equals and hash.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class ValidateVoucherResult : global::System.IEquatable<ValidateVoucherResult>, IValidateVoucherResult
    {
        public ValidateVoucherResult(IValidateVoucher_Vouchers vouchers)
        {
            Vouchers = vouchers;
        }

        public IValidateVoucher_Vouchers Vouchers { get; }

        public virtual bool Equals(ValidateVoucherResult? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && Vouchers.Equals(other.Vouchers));

        public override bool Equals(object? obj) => Equals(obj as ValidateVoucherResult);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // unchecked lets 397 times the nested hash wrap on overflow instead of throwing in
                // a checked build.
                hashCode ^= 397 * Vouchers.GetHashCode();
                return hashCode;
            }
        }
    }
}

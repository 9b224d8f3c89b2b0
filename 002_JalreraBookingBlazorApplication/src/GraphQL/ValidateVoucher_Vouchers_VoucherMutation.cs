/*
 * Holds the vouchers level of the voucher validation result, which carries the validation outcome
 * object. Instances compare first by runtime type and then by the nested object's Equals. The hash
 * is built from that same object.
 */
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class ValidateVoucher_Vouchers_VoucherMutation : global::System.IEquatable<ValidateVoucher_Vouchers_VoucherMutation>, IValidateVoucher_Vouchers
    {
        public ValidateVoucher_Vouchers_VoucherMutation(IValidateVoucher_Vouchers_ValidateVoucher validateVoucher)
        {
            ValidateVoucher = validateVoucher;
        }

        public IValidateVoucher_Vouchers_ValidateVoucher ValidateVoucher { get; }

        public virtual bool Equals(ValidateVoucher_Vouchers_VoucherMutation? other)
            => other is not null && (ReferenceEquals(this, other) || other.GetType() == GetType() && ValidateVoucher.Equals(other.ValidateVoucher));

        public override bool Equals(object? obj) => Equals(obj as ValidateVoucher_Vouchers_VoucherMutation);

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // Example: a nested hash of 1 gives 5 ^ 397 = 392.
                hashCode ^= 397 * ValidateVoucher.GetHashCode();
                return hashCode;
            }
        }
    }
}

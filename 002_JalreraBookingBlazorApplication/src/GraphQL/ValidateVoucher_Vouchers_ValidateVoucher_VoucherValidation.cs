/*
 * Holds the outcome of checking a voucher code: the code, a validity flag, an optional error
 * message, an optional ticket cap, an optional discount type and value, and issuer details, all
 * fixed at construction. Its typed Equals guards null, identity and exact runtime type before
 * comparing members, the object overload delegates to it, and GetHashCode folds each non-null
 * member into a seed of 5 as hash ^= 397 * memberHash.
 */
using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Code is required in practice: Equals and GetHashCode call it directly, so a null Code
    /// throws; the remaining strings may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class ValidateVoucher_Vouchers_ValidateVoucher_VoucherValidation
        : global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucher_Vouchers_ValidateVoucher_VoucherValidation>
        , global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucher_Vouchers_ValidateVoucher_VoucherValidation
    {
        public ValidateVoucher_Vouchers_ValidateVoucher_VoucherValidation(string code, bool isValid, string errorMessage, int? maxTicketAmount, global::Jalrera.Booking.Blazor.Application.GraphQL.DiscountType? discountType, decimal? discountValue, string issuer, string issuerIcon)
        {
            Code = code;
            IsValid = isValid;
            ErrorMessage = errorMessage;
            MaxTicketAmount = maxTicketAmount;
            DiscountType = discountType;
            DiscountValue = discountValue;
            Issuer = issuer;
            IssuerIcon = issuerIcon;
        }

        public string Code { get; }

        public bool IsValid { get; }

        public string ErrorMessage { get; }

        public int? MaxTicketAmount { get; }

        /// <summary>
        /// Nullable enum: a missing discount type is null, distinct from any defined type in
        /// Equals.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.DiscountType? DiscountType { get; }

        public decimal? DiscountValue { get; }

        public string Issuer { get; }

        public string IssuerIcon { get; }

        public virtual bool Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucher_Vouchers_ValidateVoucher_VoucherValidation? other)
        {
            if (other == null)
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

            // DiscountType tests HasValue where the strings test != null, the nullable-enum form
            // of the same both-null-or-set-and-equal check; MaxTicketAmount and DiscountValue rely
            // on Nullable Equals, where two nulls match.
            return Code.Equals(other.Code) &&
                IsValid.Equals(other.IsValid) &&
                (ErrorMessage == null && other.ErrorMessage == null ||
                    ErrorMessage != null &&
                    ErrorMessage.Equals(other.ErrorMessage)) &&
                MaxTicketAmount.Equals(other.MaxTicketAmount) &&
                (DiscountType == null && other.DiscountType == null ||
                    DiscountType.HasValue &&
                    DiscountType.Equals(other.DiscountType)) &&
                DiscountValue.Equals(other.DiscountValue) &&
                (Issuer == null && other.Issuer == null ||
                    Issuer != null &&
                    Issuer.Equals(other.Issuer)) &&
                (IssuerIcon == null && other.IssuerIcon == null ||
                    IssuerIcon != null &&
                    IssuerIcon.Equals(other.IssuerIcon));
        }

        /// <summary>
        /// This class overrides Equals, it is therefore also necessary to override GetHashCode.
        /// </summary>
        public override bool Equals([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            // The exact type check above guarantees this cast succeeds.
            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucher_Vouchers_ValidateVoucher_VoucherValidation)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Code.GetHashCode();
                // IsValid false adds 397 * 0 = 0 and true adds 397, so with a Code hash h the
                // first two steps give 5 ^ 397h or 5 ^ 397h ^ 397.
                hash ^= 397 * IsValid.GetHashCode();
                if(ErrorMessage is not null)
                {
                    hash ^= 397 * ErrorMessage.GetHashCode();
                }
                if(MaxTicketAmount is not null)
                {
                    hash ^= 397 * MaxTicketAmount.GetHashCode();
                }
                // A set DiscountType hashes by its underlying enum value; null adds nothing.
                if(DiscountType is not null)
                {
                    hash ^= 397 * DiscountType.GetHashCode();
                }
                // A null DiscountValue adds nothing, and a value of 0 adds 397 times the hash of
                // zero, which is 0, so both leave the hash unchanged.
                if(DiscountValue is not null)
                {
                    hash ^= 397 * DiscountValue.GetHashCode();
                }
                if(Issuer is not null)
                {
                    hash ^= 397 * Issuer.GetHashCode();
                }
                if(IssuerIcon is not null)
                {
                    hash ^= 397 * IssuerIcon.GetHashCode();
                }
                return hash;
            }
        }

    }
}

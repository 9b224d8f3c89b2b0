/*
 * Builds the typed ValidateVoucherResult from the voucher mutation data held in a
 * ValidateVoucherResultInfo, using plain data objects rather than entity lookups. Create checks
 * the info type and passes Vouchers to an outer mapper. The outer mapper checks the
 * VoucherMutation type name and maps the nested ValidateVoucher object through an inner mapper.
 * The inner mapper checks the VoucherValidation type name, requires Code and IsValid, and copies
 * the remaining fields into the final model. A failure at either level aborts the whole result.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// A result builder
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class ValidateVoucherResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherResult>
    {
        private readonly IEntityStore _entityStore;

        public ValidateVoucherResultFactory(
            IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is ValidateVoucherResultInfo resultInfo)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherResult(
                    MapNonNullableIValidateVoucher_Vouchers(resultInfo.Vouchers, snapshot));
            }

            // Any other info type, including a null dataInfo, ends in ArgumentException.
            throw new global::System.ArgumentException("ValidateVoucherResultInfo expected.");
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucher_Vouchers MapNonNullableIValidateVoucher_Vouchers(
            VoucherMutationData data,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucher_Vouchers model;
            
            // Case-sensitive ordinal check on the outer type name: only VoucherMutation is mapped,
            // and anything else throws NotSupportedException.
            if (data.__typename.Equals("VoucherMutation", global::System.StringComparison.Ordinal))
            {
                // A null ValidateVoucher throws ArgumentNullException before the inner mapper
                // runs, so the nested model passed on is never null.
                global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucher_Vouchers_ValidateVoucher validateVoucher_2 =
                    MapNonNullableIValidateVoucher_Vouchers_ValidateVoucher(data.ValidateVoucher ?? throw new ArgumentNullException(), snapshot);

                model = new global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucher_Vouchers_VoucherMutation(
                    validateVoucher: validateVoucher_2);
            }
            else
            {
                throw new NotSupportedException();
            }

            return model;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucher_Vouchers_ValidateVoucher MapNonNullableIValidateVoucher_Vouchers_ValidateVoucher(
            VoucherValidationData data,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucher_Vouchers_ValidateVoucher model;
            
            // Only the exact type name VoucherValidation is mapped; any other or differently cased
            // __typename throws NotSupportedException.
            if (data.__typename.Equals("VoucherValidation", global::System.StringComparison.Ordinal))
            {
                // Code and IsValid are required, and a null in either throws
                // ArgumentNullException; false for IsValid is a normal result, not an error.
                string code_3 = data.Code ?? throw new ArgumentNullException();
                bool isValid_3 = data.IsValid ?? throw new ArgumentNullException();

                // ErrorMessage, MaxTicketAmount, DiscountType, DiscountValue, Issuer and
                // IssuerIcon are passed on without any null check here, unlike Code and IsValid.
                model = new global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucher_Vouchers_ValidateVoucher_VoucherValidation(
                    code: code_3,
                    isValid: isValid_3,
                    errorMessage: data.ErrorMessage,
                    maxTicketAmount: data.MaxTicketAmount,
                    discountType: data.DiscountType,
                    discountValue: data.DiscountValue,
                    issuer: data.Issuer,
                    issuerIcon: data.IssuerIcon);
            }
            else
            {
                throw new NotSupportedException();
            }

            return model;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}

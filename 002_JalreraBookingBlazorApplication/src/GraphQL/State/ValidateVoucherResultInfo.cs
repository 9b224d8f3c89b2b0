/*
 * Holds one voucher-validation result, unchanged after construction: the Vouchers mutation data
 * that ValidateVoucherResultFactory maps, plus a collection of entity ids and a version.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// A result type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class ValidateVoucherResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;


        public ValidateVoucherResultInfo(
            VoucherMutationData vouchers,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Vouchers = vouchers;
            // Only entityIds is null-checked and throws ArgumentNullException; vouchers is stored
            // as passed.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public VoucherMutationData Vouchers { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Creates a new instance with the same Vouchers data and entityIds reference and the given
        /// version; this instance keeps its own version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new ValidateVoucherResultInfo(Vouchers, _entityIds, version);
        }
    }
}

/*
 * Holds one payment-result response, unchanged after construction: the PaymentResult value that
 * GetPaymentResultResultFactory copies into its result, a collection of entity ids and a version.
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
    public class GetPaymentResultResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;


        public GetPaymentResultResultInfo(
            PaymentResult paymentResult,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            PaymentResult = paymentResult;
            // entityIds is required and throws ArgumentNullException when null; paymentResult is
            // stored as given.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public PaymentResult PaymentResult { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Builds a new instance with the same PaymentResult, the same entityIds reference and the
        /// new version, leaving this one unchanged.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetPaymentResultResultInfo(PaymentResult, _entityIds, version);
        }
    }
}

/*
 * Holds one payment-methods result, unchanged after construction: the ordered list of
 * payment-method entity ids that GetPaymentMethodsResultFactory maps, plus a collection of entity
 * ids and a version.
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
    public class GetPaymentMethodsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetPaymentMethodsResultInfo(
            global::System.Collections.Generic.IReadOnlyList<StrawberryShake.EntityId> paymentMethods,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            PaymentMethods = paymentMethods;
            // Only entityIds is null-checked here. A null paymentMethods is stored and is rejected
            // only later, by the factory's list mapper, with ArgumentNullException.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<StrawberryShake.EntityId> PaymentMethods { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new instance that shares the same PaymentMethods and entityIds references and
        /// differs only in version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetPaymentMethodsResultInfo(PaymentMethods, _entityIds, version);
        }
    }
}

/*
 * Holds one current-order result, unchanged after construction: the order's entity id that
 * GetCurrentOrderResultFactory looks up, plus a collection of entity ids and a version.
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
    public class GetCurrentOrderResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetCurrentOrderResultInfo(
            StrawberryShake.EntityId currentOrder,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            CurrentOrder = currentOrder;
            // entityIds must not be null and throws ArgumentNullException otherwise; currentOrder
            // is stored without a check.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public StrawberryShake.EntityId CurrentOrder { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Copies CurrentOrder and the same entityIds reference into a new instance that carries
        /// the given version; the original keeps its version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetCurrentOrderResultInfo(CurrentOrder, _entityIds, version);
        }
    }
}

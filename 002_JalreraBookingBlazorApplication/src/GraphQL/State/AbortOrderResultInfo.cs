/*
 * Holds one abort-order result as read from the server, unchanged after construction: the Orders
 * payload that AbortOrderResultFactory maps, a collection of entity ids and a version number.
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
    public class AbortOrderResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;


        public AbortOrderResultInfo(
            OrdersMutationData orders,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Orders = orders;
            // Only entityIds is null-checked, and a null throws ArgumentNullException; orders is
            // stored as passed.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public OrdersMutationData Orders { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new instance with the same Orders and the same entityIds collection reference,
        /// changing only the version; this instance keeps its own version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new AbortOrderResultInfo(Orders, _entityIds, version);
        }
    }
}

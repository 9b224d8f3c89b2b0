/*
 * Holds one personalization-token result, unchanged after construction: the token string that
 * GetPersonalizationTokenResultFactory copies out, a collection of entity ids and a version.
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
    public class GetPersonalizationTokenResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;


        public GetPersonalizationTokenResultInfo(
            string orderPersonalizationToken,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            OrderPersonalizationToken = orderPersonalizationToken;
            // Only entityIds is checked for null, throwing ArgumentNullException; the token string
            // is stored without a check.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public string OrderPersonalizationToken { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Copies the token and the same entityIds reference into a new instance that carries the
        /// given version, and leaves this instance as it was.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetPersonalizationTokenResultInfo(OrderPersonalizationToken, _entityIds, version);
        }
    }
}

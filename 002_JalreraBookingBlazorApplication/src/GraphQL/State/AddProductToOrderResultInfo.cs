/*
 * Carries the raw data of one add-product-to-order result: the Orders payload, the entity ids it
 * refers to and a version number. The result factory reads Orders from it after a type check.
 * Instances are immutable, and only the entity id collection is null-checked.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using Jalrera.Booking.Blazor.Application.GraphQL.State;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrderResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public AddProductToOrderResultInfo(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData orders,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Orders = orders;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }
        public global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData Orders { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new info with the same Orders and entity id collection but the given version,
        /// leaving this instance unchanged. The id collection reference is shared, not copied.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new AddProductToOrderResultInfo(Orders, _entityIds, version);
        }
    }
}

/*
 * Holds one products result, unchanged after construction: the ordered product entity ids that
 * GetProductsResultFactory resolves, along with a collection of entity ids and a version.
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
    public class GetProductsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetProductsResultInfo(
            global::System.Collections.Generic.IReadOnlyList<StrawberryShake.EntityId> products,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Products = products;
            // entityIds is required and throws ArgumentNullException when null. products is stored
            // unchecked; a null there is rejected later by the factory's list mapper.
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<StrawberryShake.EntityId> Products { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new instance that shares the same Products list and entityIds references, with
        /// only the version replaced.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetProductsResultInfo(Products, _entityIds, version);
        }
    }
}

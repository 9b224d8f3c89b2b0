/*
 * Carries the deserialized GetFeatures payload to GetFeaturesResultFactory. The factory accepts
 * only this type, maps Features into result objects and reads them against an entity store
 * snapshot; Version records which snapshot the data belongs to.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetFeaturesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetFeaturesResultInfo(
            IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.FeatureFlagData?> features,
            IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            // Features is stored without a null check; the factory turns a null list into a null
            // result list.
            Features = features;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }
        public IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.FeatureFlagData?> Features { get; }


        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;
        public ulong Version => _version;

        /// <summary>
        /// Returns a new instance that shares the same Features list and entity id collection, so
        /// only the version differs.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetFeaturesResultInfo(Features, _entityIds, version);
        }
    }
}

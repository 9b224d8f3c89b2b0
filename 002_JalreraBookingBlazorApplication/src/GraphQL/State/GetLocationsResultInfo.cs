/*
 * Holds the GetLocations payload as a list of EntityId values rather than data objects, along with
 * the entity id collection and the version of the store snapshot it was built against.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetLocationsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetLocationsResultInfo(
            IReadOnlyList<global::StrawberryShake.EntityId> locations,
            IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            // Locations is kept as given without a null check, while entityIds below must not be
            // null.
            Locations = locations;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }
        public IReadOnlyList<global::StrawberryShake.EntityId> Locations { get;  }
    


        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;
        public ulong Version => _version;

        /// <summary>
        /// Creates a copy that shares Locations and the entity id collection with this instance and
        /// differs only in Version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetLocationsResultInfo(Locations, _entityIds, version);
        }
    }
}

using Jalrera.Booking.Blazor.Application.GraphQL.State;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItemResultInfo
        : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;

        public UpdateOrderItemResultInfo(
            OrdersMutationData orders,
            IReadOnlyCollection<EntityId> entityIds,
            ulong version)
        {
            Orders = orders;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public OrdersMutationData Orders { get; }

        public IReadOnlyCollection<EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new UpdateOrderItemResultInfo(Orders, _entityIds, version);
        }
    }
}

using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper
        : IEntityMapper<CircuitEntity, GetCurrentOrder_CurrentOrder_Tickets_Race_Circuit_Circuit>
    {
        private readonly IEntityStore _entityStore;

        public GetCurrentOrder_CurrentOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper(
            IEntityStore entityStore
        )
        {
            _entityStore =
                entityStore
                ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public GetCurrentOrder_CurrentOrder_Tickets_Race_Circuit_Circuit Map(
            CircuitEntity entity,
            IEntityStoreSnapshot? snapshot = null
        )
        {
            if (object.ReferenceEquals(snapshot, null))
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new GetCurrentOrder_CurrentOrder_Tickets_Race_Circuit_Circuit(
                entity.Name
            );
        }
    }
}

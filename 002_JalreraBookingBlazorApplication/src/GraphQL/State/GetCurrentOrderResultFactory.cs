/*
 * Builds the typed GetCurrentOrderResult from stored result info by resolving the current order's
 * entity id against an entity store snapshot. Create uses the snapshot it is given, or else the
 * store's current one, checks the info type and passes the CurrentOrder id to a private resolver.
 * The resolver accepts only ids named Order. It loads the OrderEntity from the snapshot and lets
 * the injected entity mapper turn it into the GetCurrentOrder_CurrentOrder_Order model. The result
 * therefore reflects whatever that snapshot holds when Create runs.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// A result builder
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrderResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrderResult>
    {
        private readonly IEntityStore _entityStore;
        /// <summary>
        /// Injected mapper from the stored OrderEntity to the query's model; it does all the field
        /// copying for the order, which this factory does not do itself.
        /// </summary>
        private readonly IEntityMapper<OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Order> _getCurrentOrder_CurrentOrder_OrderFromOrderEntityMapper
            ;

        public GetCurrentOrderResultFactory(
            IEntityStore entityStore,
            IEntityMapper<OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Order> getCurrentOrder_CurrentOrder_OrderFromOrderEntityMapper
            )
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _getCurrentOrder_CurrentOrder_OrderFromOrderEntityMapper = getCurrentOrder_CurrentOrder_OrderFromOrderEntityMapper ?? throw new global::System.ArgumentNullException(nameof(getCurrentOrder_CurrentOrder_OrderFromOrderEntityMapper));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrderResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            // A caller that passes a snapshot gets every lookup from that fixed state; with none,
            // the store's current snapshot at the moment of the call is used.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is GetCurrentOrderResultInfo resultInfo)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrderResult(
                    MapNonNullableIGetCurrentOrder_CurrentOrder(resultInfo.CurrentOrder, snapshot));
            }

            // Reached for any info type other than GetCurrentOrderResultInfo, and for a null
            // dataInfo.
            throw new global::System.ArgumentException("GetCurrentOrderResultInfo expected.");
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrder_CurrentOrder MapNonNullableIGetCurrentOrder_CurrentOrder(
            StrawberryShake.EntityId entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The name check is ordinal and case-sensitive: an id named Order is resolved, while
            // an id named order or Product falls through to NotSupportedException.
            if (entityId.Name.Equals("Order", global::System.StringComparison.Ordinal))
            {
                // If the snapshot holds no entity for this id, the null lookup becomes a
                // GraphQLClientException instead of a null model.
                OrderEntity entity =
                    snapshot.GetEntity<OrderEntity>(entityId) ?? 
                    throw new global::StrawberryShake.GraphQLClientException();
                return _getCurrentOrder_CurrentOrder_OrderFromOrderEntityMapper.Map(entity);
            }

            throw new global::System.NotSupportedException();
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}

/*
 * Produces the typed GetPaymentMethodsResult by turning a list of payment-method entity ids into
 * mapped models from an entity store snapshot. Create settles the snapshot, checks the info type
 * and hands the PaymentMethods id list to a list mapper. The list mapper calls the single-item
 * resolver once per id, in list order. The resolver accepts only ids named PaymentMethod, loads
 * each PaymentMethodEntity and passes it to the injected mapper. A failure on any item throws out
 * of Create, so no partial list is returned.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// A result builder
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetPaymentMethodsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentMethodsResult>
    {
        private readonly IEntityStore _entityStore;
        /// <summary>
        /// Injected mapper from PaymentMethodEntity to the query's payment-method model, called
        /// once for each id in the list.
        /// </summary>
        private readonly IEntityMapper<PaymentMethodEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentMethods_PaymentMethods_PaymentMethod> _getPaymentMethods_PaymentMethods_PaymentMethodFromPaymentMethodEntityMapper
            ;

        public GetPaymentMethodsResultFactory(
            IEntityStore entityStore,
            IEntityMapper<PaymentMethodEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentMethods_PaymentMethods_PaymentMethod> getPaymentMethods_PaymentMethods_PaymentMethodFromPaymentMethodEntityMapper
            )
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _getPaymentMethods_PaymentMethods_PaymentMethodFromPaymentMethodEntityMapper = getPaymentMethods_PaymentMethods_PaymentMethodFromPaymentMethodEntityMapper ?? throw new global::System.ArgumentNullException(nameof(getPaymentMethods_PaymentMethods_PaymentMethodFromPaymentMethodEntityMapper));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentMethodsResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                // With no snapshot given, every id in the list is resolved against the same
                // current snapshot taken here, not a fresh one per item.
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is GetPaymentMethodsResultInfo resultInfo)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentMethodsResult(
                    MapNonNullableIGetPaymentMethods_PaymentMethodsNonNullableArray(resultInfo.PaymentMethods, snapshot));
            }

            // Any other info type, and a null dataInfo, end in ArgumentException.
            throw new global::System.ArgumentException("GetPaymentMethodsResultInfo expected.");
        }

        private IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethods_PaymentMethods> MapNonNullableIGetPaymentMethods_PaymentMethodsNonNullableArray(
            IReadOnlyList<EntityId> list,
            IEntityStoreSnapshot snapshot)
        {
            // A null list throws ArgumentNullException, while an empty list passes and yields an
            // empty result list.
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            // A new List is filled rather than the id list being reused. For ids [A, B, C], the
            // result holds the mapped models for A, B and C in that order.
            var items = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethods_PaymentMethods>();
            foreach (EntityId t in list)
            {
                items.Add(MapNonNullableIGetPaymentMethods_PaymentMethods(t, snapshot));
            }

            return items;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethods_PaymentMethods MapNonNullableIGetPaymentMethods_PaymentMethods(
            StrawberryShake.EntityId entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The ordinal match on the id's type name is case-sensitive: PaymentMethod resolves,
            // while paymentMethod or Order throws NotSupportedException and aborts the whole list.
            if (entityId.Name.Equals("PaymentMethod", global::System.StringComparison.Ordinal))
            {
                // An id with no entity in the snapshot throws GraphQLClientException instead of
                // adding a null item.
                PaymentMethodEntity entity =
                    snapshot.GetEntity<PaymentMethodEntity>(entityId) ?? 
                    throw new global::StrawberryShake.GraphQLClientException();
                return _getPaymentMethods_PaymentMethods_PaymentMethodFromPaymentMethodEntityMapper.Map(entity);
            }

            throw new global::System.NotSupportedException();
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}

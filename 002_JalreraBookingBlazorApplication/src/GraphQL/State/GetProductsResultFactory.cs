/*
 * Builds the typed GetProductsResult by resolving a list of product entity ids against an entity
 * store snapshot and mapping each entity to the query's product model. Create uses the given
 * snapshot or else the store's current one, checks the info type, and passes the Products id list
 * to a list mapper. The list mapper calls the single-product resolver per id and keeps list order.
 * The resolver rejects any id not named Product and any id missing from the snapshot, and either
 * failure aborts the whole result.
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
    public class GetProductsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsResult>
    {
        private readonly IEntityStore _entityStore;
        /// <summary>
        /// Injected mapper from the stored ProductEntity to the GetProducts_Products_Product model;
        /// this factory does no field copying of its own.
        /// </summary>
        private readonly IEntityMapper<ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetProducts_Products_Product> _getProducts_Products_ProductFromProductEntityMapper
            ;

        public GetProductsResultFactory(
            IEntityStore entityStore,
            IEntityMapper<ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetProducts_Products_Product> getProducts_Products_ProductFromProductEntityMapper
            )
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _getProducts_Products_ProductFromProductEntityMapper = getProducts_Products_ProductFromProductEntityMapper ?? throw new global::System.ArgumentNullException(nameof(getProducts_Products_ProductFromProductEntityMapper));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                // All products are read from this one snapshot, so the list is built from a single
                // state of the store.
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is GetProductsResultInfo resultInfo)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsResult(
                    MapNonNullableIGetProducts_ProductsNonNullableArray(resultInfo.Products, snapshot));
            }

            // A null dataInfo also lands here, since the is test is false for null.
            throw new global::System.ArgumentException("GetProductsResultInfo expected.");
        }

        private IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProducts_Products> MapNonNullableIGetProducts_ProductsNonNullableArray(
            IReadOnlyList<EntityId> list,
            IEntityStoreSnapshot snapshot)
        {
            // A null id list throws ArgumentNullException; an empty list is valid and produces an
            // empty product list.
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            // The mapped models go into a new List in input order: ids [P1, P2] give [model of P1,
            // model of P2].
            var items = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProducts_Products>();
            foreach (EntityId t in list)
            {
                items.Add(MapNonNullableIGetProducts_Products(t, snapshot));
            }

            return items;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProducts_Products MapNonNullableIGetProducts_Products(
            StrawberryShake.EntityId entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Case-sensitive ordinal check: only ids named exactly Product are resolved, and any
            // other name throws NotSupportedException below.
            if (entityId.Name.Equals("Product", global::System.StringComparison.Ordinal))
            {
                // A product id with no entity in the snapshot raises GraphQLClientException rather
                // than putting null into the list.
                ProductEntity entity =
                    snapshot.GetEntity<ProductEntity>(entityId) ?? 
                    throw new global::StrawberryShake.GraphQLClientException();
                return _getProducts_Products_ProductFromProductEntityMapper.Map(entity);
            }

            throw new global::System.NotSupportedException();
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}

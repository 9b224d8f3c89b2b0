using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetProducts_Products_ProductFromProductEntityMapper
        : IEntityMapper<ProductEntity, GetProducts_Products_Product>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityMapper<
            LocationProductEntity,
            GetProducts_Products_LocationProducts_LocationProduct
        > _getProducts_Products_LocationProducts_LocationProductFromLocationProductEntityMapper;
        private readonly IEntityMapper<
            ExperienceProductEntity,
            GetProducts_Products_ExperienceProducts_ExperienceProduct
        > _getProducts_Products_ExperienceProducts_ExperienceProductFromExperienceProductEntityMapper;

        public GetProducts_Products_ProductFromProductEntityMapper(
            IEntityStore entityStore,
            IEntityMapper<
                LocationProductEntity,
                GetProducts_Products_LocationProducts_LocationProduct
            > getProducts_Products_LocationProducts_LocationProductFromLocationProductEntityMapper,
            IEntityMapper<
                ExperienceProductEntity,
                GetProducts_Products_ExperienceProducts_ExperienceProduct
            > getProducts_Products_ExperienceProducts_ExperienceProductFromExperienceProductEntityMapper
        )
        {
            _entityStore =
                entityStore
                ?? throw new ArgumentNullException(nameof(entityStore));
            _getProducts_Products_LocationProducts_LocationProductFromLocationProductEntityMapper =
                getProducts_Products_LocationProducts_LocationProductFromLocationProductEntityMapper
                ?? throw new ArgumentNullException(
                    nameof(getProducts_Products_LocationProducts_LocationProductFromLocationProductEntityMapper)
                );
            _getProducts_Products_ExperienceProducts_ExperienceProductFromExperienceProductEntityMapper =
                getProducts_Products_ExperienceProducts_ExperienceProductFromExperienceProductEntityMapper
                ?? throw new ArgumentNullException(
                    nameof(getProducts_Products_ExperienceProducts_ExperienceProductFromExperienceProductEntityMapper)
                );
        }

        public GetProducts_Products_Product Map(
            ProductEntity entity,
            IEntityStoreSnapshot? snapshot = null
        )
        {
            if (object.ReferenceEquals(snapshot, null))
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new GetProducts_Products_Product(
                entity.Id,
                entity.Key,
                entity.ImageUrl,
                entity.Price,
                entity.MaxAmount,
                MapIGetProducts_Products_LocationProductsArray(
                    entity.LocationProducts,
                    snapshot
                ),
                MapIGetProducts_Products_ExperienceProductsArray(
                    entity.ExperienceProducts,
                    snapshot
                )
            );
        }

        private IReadOnlyList<
            IGetProducts_Products_LocationProducts
        >? MapIGetProducts_Products_LocationProductsArray(
            IReadOnlyList<EntityId?>? list,
            IEntityStoreSnapshot snapshot
        )
        {
            if (list is null)
            {
                return default;
            }

            List<
                IGetProducts_Products_LocationProducts
            > retValIGetProducts_Products_LocationProducts =
                new List<IGetProducts_Products_LocationProducts>();
            foreach (EntityId? local_entityId in list)
            {
                retValIGetProducts_Products_LocationProducts.Add(
                    MapIGetProducts_Products_LocationProducts(
                        local_entityId,
                        snapshot
                    )
                );
            }

            return retValIGetProducts_Products_LocationProducts;
        }

        private IGetProducts_Products_LocationProducts? MapIGetProducts_Products_LocationProducts(
            EntityId? entityId,
            IEntityStoreSnapshot snapshot
        )
        {
            if (entityId is null)
            {
                return default;
            }

            if (
                entityId.Value.Name.Equals(
                    "LocationProduct",
                    StringComparison.Ordinal
                )
            )
            {
                return _getProducts_Products_LocationProducts_LocationProductFromLocationProductEntityMapper.Map(
                    snapshot.GetEntity<LocationProductEntity>(entityId.Value)
                        ?? throw new GraphQLClientException(),
                    default(IEntityStoreSnapshot)
                );
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<
            IGetProducts_Products_ExperienceProducts
        >? MapIGetProducts_Products_ExperienceProductsArray(
            IReadOnlyList<EntityId?>? list,
            IEntityStoreSnapshot snapshot
        )
        {
            if (list is null)
            {
                return default;
            }

            List<
                IGetProducts_Products_ExperienceProducts
            > retValIGetProducts_Products_ExperienceProducts =
                new List<IGetProducts_Products_ExperienceProducts>();
            foreach (EntityId? local_entityId in list)
            {
                retValIGetProducts_Products_ExperienceProducts.Add(
                    MapIGetProducts_Products_ExperienceProducts(
                        local_entityId,
                        snapshot
                    )
                );
            }

            return retValIGetProducts_Products_ExperienceProducts;
        }

        private IGetProducts_Products_ExperienceProducts? MapIGetProducts_Products_ExperienceProducts(
            EntityId? entityId,
            IEntityStoreSnapshot snapshot
        )
        {
            if (entityId is null)
            {
                return default;
            }

            if (
                entityId.Value.Name.Equals(
                    "ExperienceProduct",
                    StringComparison.Ordinal
                )
            )
            {
                return _getProducts_Products_ExperienceProducts_ExperienceProductFromExperienceProductEntityMapper.Map(
                    snapshot.GetEntity<ExperienceProductEntity>(entityId.Value)
                        ?? throw new GraphQLClientException(),
                    default(IEntityStoreSnapshot)
                );
            }

            throw new NotSupportedException();
        }
    }
}

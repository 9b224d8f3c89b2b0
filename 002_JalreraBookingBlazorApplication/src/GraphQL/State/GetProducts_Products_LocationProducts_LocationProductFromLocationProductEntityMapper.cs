using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetProducts_Products_LocationProducts_LocationProductFromLocationProductEntityMapper
        : IEntityMapper<
            LocationProductEntity,
            GetProducts_Products_LocationProducts_LocationProduct
        >
    {
        private readonly IEntityStore _entityStore;

        public GetProducts_Products_LocationProducts_LocationProductFromLocationProductEntityMapper(
            IEntityStore entityStore
        )
        {
            _entityStore =
                entityStore
                ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public GetProducts_Products_LocationProducts_LocationProduct Map(
            LocationProductEntity entity,
            IEntityStoreSnapshot? snapshot = null
        )
        {
            if (object.ReferenceEquals(snapshot, null))
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new GetProducts_Products_LocationProducts_LocationProduct(
                entity.ProductVariantId,
                entity.LocationId
            );
        }
    }
}

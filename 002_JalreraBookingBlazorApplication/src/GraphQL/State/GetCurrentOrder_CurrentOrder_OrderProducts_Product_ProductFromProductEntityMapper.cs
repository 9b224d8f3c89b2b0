using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_OrderProducts_Product_ProductFromProductEntityMapper
        : IEntityMapper<ProductEntity, GetCurrentOrder_CurrentOrder_OrderProducts_Product_Product>
    {
        private readonly IEntityStore _entityStore;

        public GetCurrentOrder_CurrentOrder_OrderProducts_Product_ProductFromProductEntityMapper(
            IEntityStore entityStore
        )
        {
            _entityStore =
                entityStore
                ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public GetCurrentOrder_CurrentOrder_OrderProducts_Product_Product Map(
            ProductEntity entity,
            IEntityStoreSnapshot? snapshot = null
        )
        {
            if (object.ReferenceEquals(snapshot, null))
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new GetCurrentOrder_CurrentOrder_OrderProducts_Product_Product(
                entity.Id,
                entity.Price,
                entity.Key
            );
        }
    }
}

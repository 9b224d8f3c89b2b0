using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Location_LocationFromLocationEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Location_Location>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public UpdateOrderItem_Orders_UpdateOrderItem_Location_LocationFromLocationEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Location_Location Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Location_Location(
                entity.Id,
                entity.Name,
                entity.ExternalBookingUrl,
                entity.PhoneNumber,
                entity.Email,
                entity.ImageUrl,
                entity.VideoUrl,
                entity.SortOrder,
                entity.SellerId);
        }
    }
}

using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public AddProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location Map(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location(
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

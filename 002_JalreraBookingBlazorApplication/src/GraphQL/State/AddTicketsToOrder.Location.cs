using System;
using StrawberryShake;
using StrawberryShake.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State;

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_LocationFromLocationEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location>
{

    private readonly global::StrawberryShake.IEntityStore _entityStore;

    public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_LocationFromLocationEntityMapper(
        global::StrawberryShake.IEntityStore entityStore)
    {
        _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
    }

    public global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        snapshot ??= _entityStore.CurrentSnapshot;
        return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Location_Location(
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

/*
 * Builds the location part of a current-order query result from a location entity held in the
 * StrawberryShake entity store, copying its nine fields one to one. The entity store passed to the
 * constructor is its only dependency.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL.State;
using System;
using System.CodeDom.Compiler;

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
public class GetCurrentOrder_CurrentOrder_Location_LocationFromLocationEntityMapper
    : global::StrawberryShake.IEntityMapper<
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity,
        global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Location_Location>
{
    /// <summary>
    /// Entity store that supplies the current snapshot when Map is called without one.
    /// </summary>
    private readonly global::StrawberryShake.IEntityStore _entityStore;
    public GetCurrentOrder_CurrentOrder_Location_LocationFromLocationEntityMapper(
        global::StrawberryShake.IEntityStore entityStore)
    {
        // A null store fails here, at construction, rather than at the first Map call.
        _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
    }

    public global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Location_Location Map(
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity entity,
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        if (snapshot == null)
        {
            snapshot = _entityStore.CurrentSnapshot;
        }

        // Each field is passed on as it is, with no null or range check in this method.
        return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Location_Location(
            id: entity.Id,
            name: entity.Name,
            externalBookingUrl: entity.ExternalBookingUrl,
            phoneNumber: entity.PhoneNumber,
            email: entity.Email,
            imageUrl: entity.ImageUrl,
            videoUrl: entity.VideoUrl,
            sortOrder: entity.SortOrder,
            sellerId: entity.SellerId
        );
    }
}

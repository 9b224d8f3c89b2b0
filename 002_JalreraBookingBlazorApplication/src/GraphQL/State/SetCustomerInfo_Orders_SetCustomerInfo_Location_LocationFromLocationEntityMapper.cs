/*
 * Turns a stored location entity from the client's entity store into the immutable location object
 * returned for the customer-info mutation, copying each scalar field across in constructor order.
 * The entity store is held only so that Map can fall back to its current snapshot when the caller
 * passes none, and no references to other entities are resolved here.
 */
using System;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Location_LocationFromLocationEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Location_Location>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SetCustomerInfo_Orders_SetCustomerInfo_Location_LocationFromLocationEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Location_Location Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Arguments are positional, so changing the order of the entity's fields or of the
            // result constructor's parameters without matching both would silently swap values of
            // the same type, such as two of the string fields.
            return new Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Location_Location(entity.Id, entity.Name, entity.ExternalBookingUrl, entity.PhoneNumber, entity.Email, entity.ImageUrl, entity.VideoUrl, entity.SortOrder, entity.SellerId);
        }
    }
}

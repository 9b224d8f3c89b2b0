/*
 * Turns a LocationEntity from the client entity store into a GetLocations_Locations_Location by
 * copying its scalar fields in constructor order. The injected store is read only to supply a
 * snapshot when the caller passes none. No related entity is looked up, so mapping cannot fail on
 * missing references.
 */
using System;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetLocations_Locations_LocationFromLocationEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocations_Locations_Location>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public GetLocations_Locations_LocationFromLocationEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store is rejected here, so Map can read CurrentSnapshot without a further
            // check.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocations_Locations_Location Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // A caller may map against a particular store state; without one, the store's current
            // snapshot is taken.
            if (snapshot == null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Arguments are positional. If two adjacent fields share a type, swapping them would
            // still compile but would put each value in the wrong field of the result.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocations_Locations_Location(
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

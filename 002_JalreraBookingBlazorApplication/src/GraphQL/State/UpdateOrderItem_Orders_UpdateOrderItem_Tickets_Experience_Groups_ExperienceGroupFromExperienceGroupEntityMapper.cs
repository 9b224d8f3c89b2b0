/*
 * Maps an ExperienceGroupEntity from the StrawberryShake entity store to the UpdateOrderItem
 * experience group result. It passes Id, SortOrder, Image, Visible and MobileImage to the result's
 * constructor. The store supplies the current snapshot when Map is given none.
 */
using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store is rejected when the mapper is built.
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The entity must not be null because its fields are read directly. A null snapshot, which
        /// is the default, is replaced by the store's current snapshot.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = default !)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // The arguments are positional, in the order the result constructor expects, and none
            // of them is converted.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Groups_ExperienceGroup
            (
                entity.Id,
                entity.SortOrder,
                entity.Image,
                entity.Visible,
                entity.MobileImage
            );
        }
    }
}

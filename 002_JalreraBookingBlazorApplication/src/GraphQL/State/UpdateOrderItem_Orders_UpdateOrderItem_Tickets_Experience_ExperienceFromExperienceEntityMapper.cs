/*
 * Builds the UpdateOrderItem experience result from an ExperienceEntity in the StrawberryShake
 * entity store. Map passes the scalar fields through unchanged and sends three list fields through
 * private helpers. The options and info icon lists are held inline as ExperienceIconData and are
 * converted one element at a time. The groups list holds EntityId references, which are looked up
 * in a store snapshot and handed to an injected group mapper. Map chooses that snapshot once and
 * passes it to every helper, so all lookups in one call read the same store state. A null list, an
 * unknown type name or a missing entity stops the mapping with an exception.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_ExperienceFromExperienceEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience>
    {
        /// <summary>
        /// Supplies the snapshot that Map uses when it is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Maps each resolved ExperienceGroupEntity to the group item type that fills the result's
        /// Groups list.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;

        public UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_ExperienceFromExperienceEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            // Both dependencies are checked here, so a missing one fails when the mapper is built
            // rather than on the first Map call.
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = default !)
        {
            // A caller mapping several entities can pass one snapshot to keep them consistent. A
            // null snapshot, which is the default, means the store's state at this moment.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // The arguments are positional and must follow the result constructor's order.
            // FaqItems and AtmosphereImages are passed as they are, while the icon and group lists
            // are rebuilt through the helpers below.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Tickets_Experience_Experience
            (
                entity.Id,
                entity.VivenuTicketTypeName,
                entity.Price,
                entity.ThumbnailImageUrl,
                entity.BannerImageUrl,
                MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(entity.OptionsIcons, snapshot),
                MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(entity.InfoIcons, snapshot),
                entity.FaqItems,
                entity.AtmosphereImages,
                entity.SortOrder,
                entity.HasDifficulty,
                MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(entity.Groups, snapshot),
                entity.AlsoShowExperienceId
            );
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null list is rejected rather than treated as empty. An empty list produces an
            // empty result.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var set_0_ = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
            // Elements are mapped in input order, so the result keeps the incoming ordering. The
            // first element that fails aborts the whole list.
            foreach (var item_0_ in list)
            {
                set_0_.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(item_0_, snapshot));
            }
            return set_0_;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons item = null !;
            // The type-name match is ordinal and therefore case-sensitive. "ExperienceIcon" is
            // mapped, but "experienceIcon" or any other name falls through to the
            // NotSupportedException below.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                // Key and Icon are both required. If either is null, an ArgumentNullException is
                // thrown instead of building a partial icon.
                item = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon
                (
                    data.Key ?? throw new ArgumentNullException(),
                    data.Icon ?? throw new ArgumentNullException()
                );
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return item;
        }

        /// <summary>
        /// Follows the same rules as the options icon list: a null list throws, an empty list gives
        /// an empty result, and order is kept.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var set_0_ = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
            foreach (var item_0_ in list)
            {
                set_0_.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(item_0_, snapshot));
            }
            return set_0_;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons item = null !;
            // Uses the same ordinal "ExperienceIcon" check as the options icons, but builds the
            // separate info-icon result type from the same Key and Icon fields.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                item = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon
                (
                    data.Key ?? throw new ArgumentNullException(),
                    data.Icon ?? throw new ArgumentNullException()
                );
            }
            else
            {
                throw new System.NotSupportedException();
            }

            return item;
        }

        /// <summary>
        /// Groups are stored as EntityId references rather than inline data, so each entry needs a
        /// lookup in the snapshot that Map chose.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var set_0_ = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
            foreach (var item_0_ in list)
            {
                set_0_.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(item_0_, snapshot));
            }
            return set_0_;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The id's type name must be exactly "ExperienceGroup" under an ordinal comparison.
            // Any other name throws NotSupportedException.
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                // If the snapshot holds no ExperienceGroupEntity for this id, a
                // GraphQLClientException is thrown. The injected mapper receives snapshot: null,
                // so it does not reuse this snapshot and chooses its own.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot: null);
            }
            else
            {
                throw new System.NotSupportedException();
            }
        }
    }
}

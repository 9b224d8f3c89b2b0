/*
 * Turns a cached ExperienceEntity into the experience object that a ticket carries in the
 * AddProductToOrder result, rebuilding its nested lists along the way. Scalar fields are copied,
 * and the two icon lists are rebuilt from inline ExperienceIconData values chosen by their
 * __typename. The groups list holds EntityId references that are looked up in the snapshot and
 * handed to the injected ExperienceGroup mapper. One snapshot, given by the caller or taken from
 * the store, is passed to every list helper, and a missing list, unknown type name, null required
 * field or absent entity aborts the whole mapping with an exception.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Buffers;
using StrawberryShake;
using StrawberryShake.Serialization;
using global::Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience>
    {
        /// <summary>
        /// Source of the fallback snapshot when Map is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
    
        /// <summary>
        /// Child mapper that builds each group object once its entity has been found in the
        /// snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;
        
        public AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper(global::StrawberryShake.IEntityStore entityStore, global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
        {
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            // Both dependencies are required; a null one fails at construction rather than partway
            // through Map.
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
        }
        
        public global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // The snapshot is resolved once here and passed down, so the group lookup further
            // below always has a snapshot to read from.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            
            // Only OptionsIcons, InfoIcons and Groups pass through the helpers below. Every other
            // value is handed to the constructor as stored, with no check here, so the positional
            // argument order must stay aligned with the result type's constructor.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience(entity.Id, entity.VivenuTicketTypeName, entity.Price, entity.ThumbnailImageUrl, entity.BannerImageUrl, MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(entity.OptionsIcons, snapshot), MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(entity.InfoIcons, snapshot), entity.FaqItems, entity.AtmosphereImages, entity.SortOrder, entity.HasDifficulty, MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(entity.Groups, snapshot), entity.AlsoShowExperienceId);
        }
        
        
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null list is rejected because the field is non-nullable; an empty list is valid
            // and yields an empty result list.
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            
            var items = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
            // Items are mapped in input order, so the result keeps the server's ordering; one
            // failing item aborts the whole Map call.
            foreach (var item in list)
            {
                items.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(item, snapshot));
            }
            
            return items;
        }
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons entity = default;
            
            // The comparison is ordinal and case-sensitive: "ExperienceIcon" matches, while
            // "experienceIcon" or any other concrete type falls through to NotSupportedException.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                // Key and Icon are both required; if either is null the code throws
                // ArgumentNullException instead of producing a half-filled icon.
                entity = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(data.Key ?? throw new System.ArgumentNullException(), data.Icon ?? throw new System.ArgumentNullException());
            }
            
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }
        
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Same null and empty rules as the options list; the two helpers differ only in which
            // icon interface and class they produce.
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            
            var items = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
            foreach (var item in list)
            {
                items.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(item, snapshot));
            }
            
            return items;
        }
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons entity = default;
            
            // Same ordinal type check as the options helper; any other __typename throws
            // NotSupportedException.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                entity = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(data.Key ?? throw new System.ArgumentNullException(), data.Icon ?? throw new System.ArgumentNullException());
            }
            
            else
            {
                throw new System.NotSupportedException();
            }
            return entity;
        }
        
        /// <summary>
        /// Unlike the icon lists, groups are stored as EntityId references rather than inline data,
        /// so each one must be resolved through the snapshot.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }
            
            var items = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
            // Example: two ids both named "ExperienceGroup" give two group objects in the same
            // order, but if a third had a different name, the whole Map call would throw
            // NotSupportedException.
            foreach (var item in list)
            {
                items.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(item, snapshot));
            }
            
            return items;
        }
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // EntityId.Name holds the entity type name; only "ExperienceGroup" is recognised, and
            // the comparison is ordinal.
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                // An id that has no entity in the snapshot throws GraphQLClientException. The
                // group mapper receives null instead of this snapshot, so it falls back to its own
                // store's current snapshot; the entity itself has already been read from the
                // snapshot passed in here.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }
            else
            {
                throw new System.NotSupportedException();
            }
        }
    }
}

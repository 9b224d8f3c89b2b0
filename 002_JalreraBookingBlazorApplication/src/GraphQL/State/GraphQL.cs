/*
 * Turns entities held in a StrawberryShake entity store into the AddTicketsToOrder result objects
 * for experiences, order products, race circuits and experience groups. Each mapper's Map takes
 * one entity and an optional store snapshot, falling back to the store's current snapshot when
 * none is given, then passes the entity's fields into the result constructor. The experience
 * mapper does the only nested work: it rebuilds icon lists from inline data and resolves group
 * references by EntityId through the snapshot, handing each group to an injected mapper. All
 * mapper fields are readonly, and the experience mapper builds fresh lists on every call.
 */
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS8073
#pragma warning disable CS3016
#pragma warning disable CS8603
#pragma warning disable CS8619

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Maps an ExperienceEntity to the AddTicketsToOrder experience shape, but builds its icon and
    /// group members as the AddProductToOrder types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_ExperienceFromExperienceEntityMapper
        : global::StrawberryShake.IEntityMapper<ExperienceEntity, AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience>
    {
        /// <summary>
        /// Store whose CurrentSnapshot supplies the entity lookups when Map is called without a
        /// snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Builds each group object from its ExperienceGroupEntity; an experience holds its groups
        /// only as EntityIds, so this mapper does the per-group work once each id is looked up.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<ExperienceGroupEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;

        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_ExperienceFromExperienceEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<ExperienceGroupEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
        {
            // Both dependencies are required; a null store or group mapper fails here at
            // construction rather than later inside Map.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
        }


        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // A caller may pass the snapshot it is already reading from, so the group lookups
            // below see the same state; without one, the store's current snapshot at call time is
            // used.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Scalar fields and the FaqItems and AtmosphereImages values go straight into the
            // constructor unchanged; only the two icon lists and the group references need
            // mapping, and an exception from any of them aborts the whole experience.
            return new AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Experience(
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
                entity.AlsoShowExperienceId);
        }

        /// <summary>
        /// Options icons arrive as inline ExperienceIconData values rather than entity references,
        /// so they are rebuilt from the data itself. A null list throws ArgumentNullException,
        /// while an empty list yields an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var listOfIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons = new global::System.Collections.Generic.List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();

            // Order is preserved, and one bad icon throws and discards the partly built list; for
            // example, icons A, B and C with B missing its Icon give no result at all.
            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData member in list)
            {
                listOfIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons.Add(
                    MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(member, snapshot));
            }

            return listOfIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons rr = null;

            // Only the type name "ExperienceIcon" is accepted, compared ordinally, so casing must
            // match exactly; any other __typename throws NotSupportedException.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                // Key and Icon must both be present; a null in either throws
                // ArgumentNullException.
                rr = new AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(data.Key ?? throw new global::System.ArgumentNullException(), data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return rr;
        }

        /// <summary>
        /// Follows the same steps as the options-icon list mapping but produces the InfoIcons
        /// interface type, so the two are kept separate because their element types differ.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var listOfIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons = new global::System.Collections.Generic.List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();

            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData member in list)
            {
                listOfIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons.Add(
                    MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(member, snapshot));
            }

            return listOfIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons rr = null;

            // Same type-name rule as for options icons: an ordinal match on "ExperienceIcon",
            // otherwise NotSupportedException.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                // Both Key and Icon are required here too; a null in either throws
                // ArgumentNullException.
                rr = new AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(data.Key ?? throw new global::System.ArgumentNullException(), data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return rr;
        }

        /// <summary>
        /// Groups are stored on the entity as EntityId references, so each one is looked up in the
        /// given snapshot rather than read inline. A null list throws ArgumentNullException, and an
        /// empty list gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var listOfExperienceGroup = new global::System.Collections.Generic.List<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();

            // References are resolved in list order; if the list holds three ids and the second
            // entity is absent from the snapshot, the call throws on that id and nothing is
            // returned.
            foreach (global::StrawberryShake.EntityId member in list)
            {
                listOfExperienceGroup.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(member, snapshot));
            }

            return listOfExperienceGroup;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The id's Name must be exactly "ExperienceGroup" under ordinal comparison; an id
            // naming any other entity type throws NotSupportedException.
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                // A reference whose entity is missing from the snapshot throws
                // GraphQLClientException instead of yielding a null group. The group mapper
                // receives null for its snapshot, so the snapshot it reads from is left to that
                // mapper rather than being the one used for this lookup.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }
    }
}
namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Maps a ProductEntity to the order-product result by copying Id, Price and Key; it resolves
    /// no nested references.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_Product_ProductFromProductEntityMapper
        : global::StrawberryShake.IEntityMapper<ProductEntity, AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_Product_Product>
    {
        /// <summary>
        /// Supplies CurrentSnapshot when Map is called without a snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_Product_ProductFromProductEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }


        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_Product_Product Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // Applies the same snapshot fallback as the other mappers, so callers may omit the
            // argument.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Values are read directly from the entity with no lookups; a null entity throws
            // NullReferenceException on the first field access.
            return new AddTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderProducts_Product_Product(
                entity.Id,
                entity.Price,
                entity.Key);
        }
    }
}
namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Maps a CircuitEntity to the race circuit result, which carries only the circuit's Name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper
        : global::StrawberryShake.IEntityMapper<CircuitEntity, AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_Circuit>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store is rejected at construction.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }


        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_Circuit Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Only Name is read from the entity; no other fields or references are touched.
            return new AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Circuit_Circuit(
                entity.Name);
        }
    }
}
namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Maps an ExperienceGroupEntity to the AddTicketsToOrder group shape by copying Id, SortOrder,
    /// Image, Visible and MobileImage. Its target type differs from the AddProductToOrder group
    /// type that the experience mapper above expects, so it cannot stand in for that injected
    /// mapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper
        : global::StrawberryShake.IEntityMapper<ExperienceGroupEntity, AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }


        public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // Falls back to the store's current snapshot when none is given.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Every field comes straight from the entity; Visible and MobileImage are passed as
            // stored, and no hidden groups are filtered out here.
            return new AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Experience_Groups_ExperienceGroup(
                entity.Id,
                entity.SortOrder,
                entity.Image,
                entity.Visible,
                entity.MobileImage);
        }
    }
}

/*
 * Converts normalized entities held in a StrawberryShake entity store into the read-only result
 * objects for the set-customer-info operation. Each mapper takes an entity and an optional store
 * snapshot, falls back to the store's current snapshot when none is given, and builds its result
 * mostly by copying entity fields. The experience mapper also expands nested data: icon lists
 * stored inside the entity are converted item by item after a type-name check, and groups stored
 * as entity ids are looked up in the snapshot and handed to an injected group mapper. Unknown type
 * names raise NotSupportedException, and missing required lists or values raise
 * ArgumentNullException.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Builds an experience result from an ExperienceEntity, copying its scalar fields and
    /// rebuilding its option icons, info icons and groups through the private helpers below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_ExperienceFromExperienceEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience>
    {
        /// <summary>
        /// Supplies the current snapshot whenever Map is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Receives each group entity fetched from the snapshot. Its output type is the group shape
        /// that the Groups list of the result accepts.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;

        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_ExperienceFromExperienceEntityMapper(global::StrawberryShake.IEntityStore entityStore, global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
        {
            // Both dependencies are checked here, so Map and its helpers can use them without null
            // checks.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Arguments follow the result constructor's parameter order, so swapping two of the
            // same type would compile but mislabel data. FaqItems and AtmosphereImages pass
            // through as they are, while icons and groups are rebuilt. Example: an entity with 2
            // option icons, no info icons and 3 group ids yields 2 option-icon objects, an empty
            // info list and 3 groups, each fetched from the snapshot.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Experience(entity.Id, entity.VivenuTicketTypeName, entity.Price, entity.ThumbnailImageUrl, entity.BannerImageUrl, MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(entity.OptionsIcons, snapshot), MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(entity.InfoIcons, snapshot), entity.FaqItems, entity.AtmosphereImages, entity.SortOrder, entity.HasDifficulty, MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(entity.Groups, snapshot), entity.AlsoShowExperienceId);
        }

        /// <summary>
        /// Returns the icons in input order; an empty list gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null icon list is refused instead of being mapped to an empty one.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A new list is filled rather than returning the entity's list, because the items must
            // be converted to the result interface type.
            var children = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData v in list)
            {
                children.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(v, snapshot));
            }

            return children;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons runtimeType = default;
            // The comparison is ordinal, so only the exact, case-sensitive name "ExperienceIcon"
            // matches; any other name, including a different casing, reaches the
            // NotSupportedException branch.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                // Key and Icon are both required; if either is null the whole Map call fails
                // instead of producing a partial icon.
                runtimeType = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(data.Key ?? throw new global::System.ArgumentNullException(), data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return runtimeType;
        }

        /// <summary>
        /// Same walk as the option-icon list, but produces the info-icon result type, which is why
        /// it needs its own helper.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var children = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData v in list)
            {
                children.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(v, snapshot));
            }

            return children;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons runtimeType = default;
            // Same exact, case-sensitive type-name check as for option icons.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                // Key and Icon are required here as well; a null in either aborts the mapping.
                runtimeType = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(data.Key ?? throw new global::System.ArgumentNullException(), data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return runtimeType;
        }

        /// <summary>
        /// Unlike the icon lists, groups arrive as EntityId references, not embedded data, so each
        /// item has to be resolved against the snapshot.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                // A null id list is refused; an empty one produces an empty group list.
                throw new global::System.ArgumentNullException();
            }

            var children = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
            foreach (global::StrawberryShake.EntityId v in list)
            {
                children.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(v, snapshot));
            }

            return children;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The id's Name field picks the entity type; only "ExperienceGroup" is handled, and
            // anything else falls through to NotSupportedException below.
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                // A group id with no entity in the snapshot raises GraphQLClientException. The
                // nested mapper is passed null instead of the snapshot used here, so it picks its
                // own snapshot through its own default.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Builds an order product result by copying Id, Price and Key from a ProductEntity; it reads
    /// nothing else from the store.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_ProductFromProductEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_Product>
    {
        /// <summary>
        /// Supplies the current snapshot whenever Map is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_ProductFromProductEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            // Refuses a null store at construction rather than on first use.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_Product Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Argument order must match the result constructor: Id, then Price, then Key.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_OrderProducts_Product_Product(entity.Id, entity.Price, entity.Key);
        }
    }

    /// <summary>
    /// Builds a race circuit result holding only the circuit entity's Name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_Circuit>
    {
        /// <summary>
        /// Supplies the current snapshot whenever Map is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            // Refuses a null store at construction rather than on first use.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_Circuit Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Only Name is carried over; no other circuit data reaches the result.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Race_Circuit_Circuit(entity.Name);
        }
    }

    /// <summary>
    /// Builds an experience group result by copying five fields of an ExperienceGroupEntity, with
    /// no nested lookups.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup>
    {
        /// <summary>
        /// Supplies the current snapshot whenever Map is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper(global::StrawberryShake.IEntityStore entityStore)
        {
            // Refuses a null store at construction rather than on first use.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Order is Id, SortOrder, Image, Visible, MobileImage. Both image values are passed
            // positionally, so swapping Image and MobileImage here would still compile but show
            // the wrong picture per device.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Tickets_Experience_Groups_ExperienceGroup(entity.Id, entity.SortOrder, entity.Image, entity.Visible, entity.MobileImage);
        }
    }
}

/*
 * Turns an order record held in a StrawberryShake entity store into the GetCurrentOrder result
 * object. Map copies the order's scalar fields straight across. It resolves the reference fields
 * (ticket ids, order-product ids and one location id) by looking each id up in a store snapshot
 * and passing the found entity to an injected mapper for that entity type. The snapshot is chosen
 * once in Map, falling back to the store's current snapshot, and is passed to each helper that Map
 * calls. The id-based helpers check the id's type name before the lookup: an unexpected name
 * raises NotSupportedException, and an id missing from the snapshot raises GraphQLClientException.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Implements the library's entity-mapper contract for one pair: OrderEntity in,
    /// GetCurrentOrder_CurrentOrder_Order out. The fields are readonly and Map assigns none of
    /// them, so one instance can serve repeated Map calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_OrderFromOrderEntityMapper
        : global::StrawberryShake.IEntityMapper<
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity,
            global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Order
        >
    {
        /// <summary>
        /// Store whose CurrentSnapshot Map falls back to when the caller passes no snapshot;
        /// nothing else in this class reads it.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Mappers for the referenced entity types. The objects they produce are the
        /// AddProductToOrder result types, so an order built here is made of the same nested object
        /// types. Each is called from an id-based helper with a null snapshot argument.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper;
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location> _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper;

        /// <summary>
        /// Takes the store and one mapper per referenced entity type; every argument is required.
        /// </summary>
        public GetCurrentOrder_CurrentOrder_OrderFromOrderEntityMapper(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location> addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper)
        {
            // Each assignment throws ArgumentNullException naming the missing parameter, so a
            // missing dependency fails at construction rather than on the first Map call.
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper = addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper));
        }

        /// <summary>
        /// Builds the result in a single constructor call. The entity must be non-null: its
        /// properties are read without a check, so a null entity throws NullReferenceException on
        /// the first property access.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Order Map(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Resolving the snapshot once here means the ticket, order-product and location
            // lookups below all read from the same snapshot instance rather than each fetching the
            // store's current one.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Every argument is positional, so the order must match the result type's constructor
            // parameters exactly. Scalars such as Status, the address fields, Price and ExpiresAt
            // pass through unchanged. Tickets, OrderProducts and Location hold entity ids rather
            // than objects, so they go through helpers that resolve them against the snapshot.
            // VoucherCodes, CheckoutId and SellerId are passed as stored.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Order(
                entity.Status,
                entity.FirstName,
                entity.LastName,
                entity.Email,
                entity.Company,
                entity.Phone,
                entity.City,
                entity.Street,
                entity.PostalCode,
                entity.HouseNumber,
                entity.AgreeNewsLetter,
                entity.AgreeTermsAndConditions,
                entity.InformCheapSecondRace,
                entity.Country,
                entity.Vat,
                entity.CoC,
                entity.Price,
                entity.ExpiresAt,
                MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(entity.Tickets, snapshot),
                MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(entity.OrderProducts, snapshot),
                MapIAddProductToOrder_Orders_AddProductToOrder_Location(entity.Location, snapshot),
                entity.VoucherCodes,
                entity.CheckoutId,
                entity.SellerId);
        }

        /// <summary>
        /// Maps a nullable list of nullable ticket ids element by element, keeping order and
        /// length. A null list yields null rather than an empty list, so a missing field stays
        /// distinguishable from an empty one in the result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>? MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                return null;
            }

            // A new list is built on each call. For ids [a, null, b] the result has three entries
            // with null in the middle, because null ids are mapped to null, not skipped.
            var List = new global::System.Collections.Generic.List< global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>();
            foreach (global::StrawberryShake.EntityId? Item in list)
            {
                List.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(Item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Resolves one ticket id to a result object. Only the RaceTicket type name is accepted,
        /// and the comparison is ordinal, so case and spelling must match exactly.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                "RaceTicket",
                global::System.StringComparison.Ordinal))
            {
                // Fetches the RaceTicketEntity from the snapshot and delegates to the race-ticket
                // mapper. If the id is not in the snapshot, GetEntity's null result becomes a
                // GraphQLClientException carrying an empty error array. The nested mapper receives
                // null as its snapshot argument, not the snapshot used for this lookup.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper.Map(snapshot.GetEntity<Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(global::System.Array.Empty<global::StrawberryShake.IClientError>()), null);
            }
            else
            {
                // An id with any other type name throws here instead of being mapped or skipped,
                // so one unexpected ticket type fails the whole order mapping.
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Follows the same pattern for a Race id: a null id gives null, the name Race leads to a
        /// lookup and delegation, and any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                "Race",
                global::System.StringComparison.Ordinal))
            {
                // A Race id absent from the snapshot throws GraphQLClientException; the race
                // mapper is called with a null snapshot.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(snapshot.GetEntity<Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(global::System.Array.Empty<global::StrawberryShake.IClientError>()), null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Circuit version of the id-to-object pattern: a null id gives null, the name must be
        /// exactly Circuit, and a missing CircuitEntity raises GraphQLClientException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                "Circuit",
                global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(snapshot.GetEntity<Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(global::System.Array.Empty<global::StrawberryShake.IClientError>()), null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Maps embedded race-experience data records rather than entity ids, so no store lookup
        /// happens and the snapshot is only passed along. A null list yields null, null items
        /// become null entries, and the order is preserved.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                return null;
            }

            var List = new global::System.Collections.Generic.List< global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();
            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? Item in list)
            {
                List.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(Item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Builds one RaceExperience value object directly from its data record instead of through
        /// a nested mapper.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null record maps to null, so the list helper can keep null entries in place.
            if (data == null)
            {
                return null;
            }

            // Starts as null and is replaced only in the RaceExperience branch. Every other path
            // has already returned null above or throws, so a non-null record never comes back as
            // null.
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? returnValue = null;
            // data has already been checked for null above; the == true comparison is needed
            // because the null-conditional turns the expression into a nullable bool.
            if (data?.__typename.Equals(
                "RaceExperience",
                global::System.StringComparison.Ordinal) == true)
            {
                // ExperienceId is required. A null value throws ArgumentNullException with no
                // parameter name, so the exception does not say which field was missing.
                var rawJsonExperienceId = data.ExperienceId;
                if (rawJsonExperienceId is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Price is read as a nullable value, checked, then unwrapped with .Value, so a
                // stored price of 25 reaches the result as the plain value 25.
                var rawJsonPrice = data.Price;
                if (rawJsonPrice is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Both values are positional constructor arguments: the experience id first, then
                // the unwrapped price.
                returnValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(
                    rawJsonExperienceId,
                    rawJsonPrice.Value);
            }
            else
            {
                // A data record whose __typename is not exactly RaceExperience throws
                // NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Experience version of the id helpers: it checks the type name, looks up the
        /// ExperienceEntity in the snapshot, and delegates with a null snapshot. A missing entity
        /// throws GraphQLClientException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                "Experience",
                global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(snapshot.GetEntity<Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(global::System.Array.Empty<global::StrawberryShake.IClientError>()), null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Non-nullable variant for option icons: the list must exist, and each element is mapped
        /// directly with no null short-circuit.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Unlike the nullable list helpers, a null list throws ArgumentNullException instead
            // of returning null.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The output keeps the input order, one icon per data record; an empty input gives an
            // empty list.
            var List = new global::System.Collections.Generic.List< global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Item in list)
            {
                List.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(Item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Builds one option icon from inline data; __typename must be exactly ExperienceIcon, and
        /// both Key and Icon must be non-null.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The null! only silences the nullability analysis. Every path either assigns a new
            // icon or throws before the return, so null is never returned.
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons returnValue = null!;
            if (data.__typename.Equals(
                "ExperienceIcon",
                global::System.StringComparison.Ordinal))
            {
                // A null Key or a null Icon throws ArgumentNullException, so partial icon data
                // never produces a result object.
                var rawJsonKey = data.Key;
                if (rawJsonKey is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                var rawJsonIcon = data.Icon;
                if (rawJsonIcon is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Key comes first and Icon second, matching the result type's constructor.
                returnValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                    rawJsonKey,
                    rawJsonIcon);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Same as the option-icon list but produces info-icon results. The input element type is
        /// the same ExperienceIconData, so only the output type differs; a null list throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var List = new global::System.Collections.Generic.List< global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Item in list)
            {
                List.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(Item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Mirrors the option-icon mapper: __typename must be ExperienceIcon, and Key and Icon must
        /// both be non-null, or an exception is thrown.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons returnValue = null!;
            if (data.__typename.Equals(
                "ExperienceIcon",
                global::System.StringComparison.Ordinal))
            {
                var rawJsonKey = data.Key;
                if (rawJsonKey is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                var rawJsonIcon = data.Icon;
                if (rawJsonIcon is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Builds the info-icon result type from the same two fields, in the same order as
                // the option icon.
                returnValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                    rawJsonKey,
                    rawJsonIcon);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Maps a required list of non-nullable group ids. A null list throws
        /// ArgumentNullException; otherwise the result has one entry per id, in the same order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>? MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var List = new global::System.Collections.Generic.List< global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
            foreach (global::StrawberryShake.EntityId Item in list)
            {
                List.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(Item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Takes a plain EntityId rather than a nullable one, so there is no null short-circuit;
        /// the type name must be exactly ExperienceGroup.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups? MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals(
                "ExperienceGroup",
                global::System.StringComparison.Ordinal))
            {
                // Looks up the ExperienceGroupEntity and delegates with a null snapshot; an id
                // missing from the snapshot throws GraphQLClientException.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(global::System.Array.Empty<global::StrawberryShake.IClientError>()), null);
            }
            else
            {
                // Any other type name throws NotSupportedException, which aborts the whole group
                // list.
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Order-product version of the ticket list helper: a null list gives null, null ids give
        /// null entries, and order and length are preserved.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                return null;
            }

            var List = new global::System.Collections.Generic.List< global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>();
            foreach (global::StrawberryShake.EntityId? Item in list)
            {
                List.Add(MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(Item, snapshot));
            }

            return List;
        }

        /// <summary>
        /// Resolves one order-product id; only the OrderProduct type name is accepted, compared
        /// ordinally.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                "OrderProduct",
                global::System.StringComparison.Ordinal))
            {
                // Fetches the OrderProductEntity and delegates with a null snapshot. An id the
                // snapshot does not hold throws GraphQLClientException with an empty error array.
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper.Map(snapshot.GetEntity<Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(global::System.Array.Empty<global::StrawberryShake.IClientError>()), null);
            }
            else
            {
                // Any other type name throws, which aborts the mapping of the whole order.
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Resolves a Product id: null gives null, the name must be exactly Product, and a missing
        /// ProductEntity throws GraphQLClientException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                "Product",
                global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(snapshot.GetEntity<Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(global::System.Array.Empty<global::StrawberryShake.IClientError>()), null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Resolves the order's single Location id. A null id maps to null, and an id of any other
        /// type name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location? MapIAddProductToOrder_Orders_AddProductToOrder_Location(global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals(
                "Location",
                global::System.StringComparison.Ordinal))
            {
                // A location id absent from the snapshot throws GraphQLClientException with no
                // client errors attached; otherwise the location mapper builds the result with a
                // null snapshot argument.
                return _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper.Map(snapshot.GetEntity<Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(global::System.Array.Empty<global::StrawberryShake.IClientError>()), null);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }
    }
}

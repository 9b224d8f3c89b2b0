/*
 * Turns an order entity held in a StrawberryShake entity store into the SetCustomerInfo order
 * result object that callers read. Map copies the entity's scalar fields straight across. It
 * converts the stored references (ticket ids, order-product ids and a location id) by looking each
 * id up in an entity-store snapshot and handing the found entity to the injected mapper for that
 * type. All lookups in one Map call share a single snapshot, taken from the store when the caller
 * supplies none. Helpers dispatch on the entity id's type name or the data's __typename with an
 * ordinal match and throw NotSupportedException for any other name.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Implements IEntityMapper from OrderEntity to SetCustomerInfo_Orders_SetCustomerInfo_Order.
    /// It holds no mutable state, only the store and the nested mappers set in the constructor, so
    /// one instance can serve repeated Map calls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfo_Orders_SetCustomerInfo_OrderFromOrderEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Order>
    {
        /// <summary>
        /// Source of the current snapshot when Map is called without one; it is read only in that
        /// case.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Nested mappers, one per referenced entity type, each building the result object for an
        /// entity this mapper has already resolved from the snapshot. Their target types carry
        /// AddProductToOrder names, so the ticket, product and location objects inside this result
        /// are of those types.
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
        /// Takes the store and the eight nested mappers; every argument is required.
        /// </summary>
        public SetCustomerInfo_Orders_SetCustomerInfo_OrderFromOrderEntityMapper(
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
            // mapper is never built with a null dependency and the helpers below can call the
            // fields without null checks.
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper = addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper));
        }

        /// <summary>
        /// Builds the result from entity. Passing a snapshot lets a caller map several entities
        /// against the same view of the store; when it is null, the store's current snapshot is
        /// used. entity itself is not null-checked, so a null entity throws NullReferenceException
        /// at the first field read.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Order Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (snapshot is null)
            {
                // Taking the snapshot once here means the ticket, order-product and location
                // lookups below all read the same state of the store, even if the store changes
                // while mapping runs.
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Arguments follow the order the result constructor declares. Scalar fields and
            // VoucherCodes pass through as stored, while Tickets, OrderProducts and Location hold
            // entity ids and go through the helpers. Reordering these arguments could silently
            // swap same-typed values such as FirstName and LastName.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfo_Orders_SetCustomerInfo_Order(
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
        /// Maps the order's list of ticket ids item by item, keeping order and length. A null id
        /// inside the list becomes a null entry rather than being dropped, so [RaceTicket id, null]
        /// becomes [mapped race ticket, null].
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets> MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Null here means the entity carries no ticket list, and the result keeps that
            // distinct from an empty list.
            if (list is null)
            {
                return null;
            }

            // A new List is built on each call, so the returned list is separate from the entity's
            // list.
            var result = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>();

            foreach (global::StrawberryShake.EntityId? item in list)
            {
                result.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(item, snapshot));
            }

            return result;
        }

        /// <summary>
        /// Resolves one ticket id. Only the RaceTicket type name is handled: the entity is fetched
        /// from the snapshot and passed to the race-ticket mapper.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null id maps to a null ticket without touching the snapshot.
            if (entityId is null)
            {
                return null;
            }

            // The name match is ordinal, so case must be exact; an id named "Experience" or
            // "raceticket" here falls through to NotSupportedException.
            if (entityId.Value.Name.Equals("RaceTicket", global::System.StringComparison.Ordinal))
            {
                // If the snapshot holds no RaceTicketEntity for this id, GraphQLClientException is
                // thrown instead of passing null on. The nested mapper receives null as its
                // snapshot argument, not the snapshot resolved here, so that mapper decides which
                // store view it reads for its own references.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            // Reached for any type name other than RaceTicket, so a new ticket type in the data
            // needs its own branch above.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Resolves a race id the same way. A null id gives null, the Race type name is fetched and
        /// mapped, a missing entity throws GraphQLClientException, and any other name throws
        /// NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Race", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same pattern for a circuit id, accepting only the Circuit type name.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps race-experience data objects. These are embedded values rather than entity ids, so
        /// no store lookup happens, and a null item gives a null entry.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Keeps null distinct from empty, unlike the icon list helpers, which throw on a null
            // list.
            if (list is null)
            {
                return null;
            }

            var result = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();

            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData item in list)
            {
                result.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(item, snapshot));
            }

            return result;
        }

        /// <summary>
        /// Builds one race-experience result from embedded data, checking __typename instead of an
        /// entity id name.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences result = null;

            // The null-conditional makes the expression a bool?, so it is compared with true. data
            // is already known to be non-null here, so the test reduces to an ordinal match on
            // "RaceExperience".
            if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
            {
                // Both fields are required on the result. A missing ExperienceId or Price throws
                // ArgumentNullException without a parameter name instead of building a partial
                // object.
                string rent_experienceId = data.ExperienceId ?? throw new global::System.ArgumentNullException();
                decimal rent_price = data.Price ?? throw new global::System.ArgumentNullException();
                result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(rent_experienceId, rent_price);
            }
            else
            {
                // Any other __typename is rejected rather than mapped to a default.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Resolves an experience id. Only the Experience type name is accepted, with the same
        /// null, missing-entity and unknown-name handling as the ticket helper.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Experience", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps the option icon list, where the list itself is required. An empty list yields an
        /// empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null list throws here instead of returning null, so an experience with no icon
            // list produces an exception, not an empty list.
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();

            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData item in list)
            {
                result.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(item, snapshot));
            }

            return result;
        }

        /// <summary>
        /// Builds one option icon from embedded icon data. There is no null check, unlike the
        /// race-experience helper, so a null item reaches data.__typename and throws
        /// NullReferenceException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons result = null;

            // Ordinal match on "ExperienceIcon"; any other __typename throws
            // NotSupportedException.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                // Key and Icon are both required; either being null throws ArgumentNullException
                // before the result is built.
                string rent_key = data.Key ?? throw new global::System.ArgumentNullException();
                string rent_icon = data.Icon ?? throw new global::System.ArgumentNullException();
                result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(rent_key, rent_icon);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Same as the option icon list but producing the info-icon result type. Both take the same
        /// ExperienceIconData input and differ only in the interface and class they build.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();

            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData item in list)
            {
                result.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(item, snapshot));
            }

            return result;
        }

        /// <summary>
        /// Builds one info icon under the same rules as the option icon helper: data must be
        /// non-null, __typename must be ExperienceIcon, and Key and Icon must both be present.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons result = null;

            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                string rent_key = data.Key ?? throw new global::System.ArgumentNullException();
                string rent_icon = data.Icon ?? throw new global::System.ArgumentNullException();
                result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(rent_key, rent_icon);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Maps experience group ids where both the list and its items are non-nullable. Each
        /// EntityId is a struct value, so no item can be null.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                // No parameter name is given, so the exception message does not say which list was
                // null.
                throw new System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();

            foreach (global::StrawberryShake.EntityId item in list)
            {
                result.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(item, snapshot));
            }

            return result;
        }

        /// <summary>
        /// Takes a non-nullable EntityId, so there is no null branch and Name is read directly.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Only ExperienceGroup is accepted. The entity must exist in the snapshot or
            // GraphQLClientException is thrown, and the group mapper again gets null as its
            // snapshot.
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps the order's order-product ids under the same rules as the ticket list: order is
        /// kept and null ids stay as null entries. A list [OrderProduct id, null, OrderProduct id]
        /// yields three entries with the middle one null.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // As with tickets, a null list stays null so the result can tell a missing list from
            // an empty one.
            if (list is null)
            {
                return null;
            }

            var result = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>();

            foreach (global::StrawberryShake.EntityId? item in list)
            {
                result.Add(MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(item, snapshot));
            }

            return result;
        }

        /// <summary>
        /// Resolves one order-product id; only the OrderProduct type name is accepted, and a
        /// missing entity throws GraphQLClientException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("OrderProduct", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Resolves a product id, accepting only the Product type name, with the same null,
        /// missing-entity and unknown-name rules.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Product", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Resolves the order's single location reference; a null id gives a null location on the
        /// result rather than an error.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location MapIAddProductToOrder_Orders_AddProductToOrder_Location(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            // Only the Location type name is mapped; a missing LocationEntity in the snapshot
            // throws GraphQLClientException.
            if (entityId.Value.Name.Equals("Location", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            // Any other type name throws NotSupportedException. Nothing here catches it, so it
            // aborts the whole Map call.
            throw new global::System.NotSupportedException();
        }
    }
}

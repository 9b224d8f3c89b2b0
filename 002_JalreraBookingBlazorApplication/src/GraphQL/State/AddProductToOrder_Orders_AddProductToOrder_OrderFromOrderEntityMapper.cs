/*
 * Turns an order entity held in the StrawberryShake entity store into the order object returned by
 * the AddProductToOrder operation. Map copies the order's scalar fields as they are. It resolves
 * the reference fields (tickets, order products, location), which the entity holds only as
 * EntityId values, by looking each id up in an entity store snapshot and passing the found entity
 * to an injected mapper for that type. Each id is routed by an ordinal match on its type name. An
 * unknown type name throws NotSupportedException, and an id whose entity is missing from the
 * snapshot throws GraphQLClientException. List helpers keep the input order; the nullable ones
 * return null for a null list, and the NonNullable ones throw ArgumentNullException instead.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Implements IEntityMapper from OrderEntity to the AddProductToOrder order result. It holds no
    /// mutable state, so one instance can map any number of entities; every lookup goes through the
    /// snapshot passed into Map.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrder_Orders_AddProductToOrder_OrderFromOrderEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Order>
    {
        /// <summary>
        /// Only read when Map is called without a snapshot, to take the store's current snapshot at
        /// that moment.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Child mappers, one per referenced entity type. Each turns a store entity into the
        /// matching nested result object and is called only after this class has resolved the
        /// EntityId to an entity.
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
        /// Receives the store and one mapper per referenced entity type. Null checks run in
        /// parameter order, so when several arguments are null the exception names the first of
        /// them.
        /// </summary>
        public AddProductToOrder_Orders_AddProductToOrder_OrderFromOrderEntityMapper(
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
            // A failed check throws ArgumentNullException during construction, so no instance can
            // exist with a null store or mapper and later calls need no null guards on these
            // fields.
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper = addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper ?? throw new ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper));
        }

        /// <summary>
        /// Builds the result order from entity. Map dereferences entity with no null check, so a
        /// null entity throws NullReferenceException at the first property read.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Order Map(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity entity,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // An explicit snapshot lets the caller keep the lookups in this call on one chosen
            // view of the store. Without one, Map uses whatever is current when it is called.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Arguments are passed by position, so their order must match the result constructor's
            // parameters exactly. Swapping two arguments of the same type, such as two string
            // fields, would still compile but put values in the wrong properties. Scalars pass
            // through unchanged; only Tickets, OrderProducts and Location are resolved through the
            // snapshot.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Order(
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
        /// Maps the order's ticket ids one by one into a new list of the same length and order. A
        /// null list gives null, and an empty list gives a new empty list. A null element stays
        /// null, so [RaceTicket id, null] becomes [mapped ticket, null].
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets> MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Null is passed through rather than turned into an empty list, so consumers can tell
            // a missing ticket list from an empty one.
            if (list is null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets> mappedList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>();

            // The snapshot is handed to every element, so all tickets in one list are resolved
            // against the same store view.
            foreach (global::StrawberryShake.EntityId? entityId in list)
            {
                mappedList.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(entityId, snapshot));
            }

            return mappedList;
        }

        /// <summary>
        /// Resolves a single ticket reference. A null id gives null, an id named RaceTicket goes to
        /// the race ticket mapper, and every other name throws.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            // The ordinal comparison is case-sensitive and culture-independent, so only the exact
            // name RaceTicket matches; raceticket or RACETICKET would fall through to the
            // NotSupportedException below.
            if (
                entityId
                    .Value.Name.Equals("RaceTicket", global::System.StringComparison.Ordinal)
            )
            {
                // GetEntity returns null when the snapshot has no RaceTicketEntity for this id.
                // The null-coalescing throw turns that into GraphQLClientException, so a dangling
                // reference fails instead of being mapped as a null ticket.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(
                        entityId.Value)
                    ?? throw new GraphQLClientException());
            }
            // Reached only for a non-null id whose type name is not RaceTicket, so a type added to
            // the ticket union without a branch here fails loudly instead of being skipped.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same dispatch pattern for a race reference: null id gives null, the name Race resolves
        /// through the snapshot and the race mapper, an entity missing from the snapshot throws
        /// GraphQLClientException, and any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            // Exact, case-sensitive match on Race. It must be a whole-string match, so a name such
            // as RaceTicket does not qualify.
            if (
                entityId
                    .Value.Name.Equals("Race", global::System.StringComparison.Ordinal)
            )
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(
                        entityId.Value)
                    ?? throw new GraphQLClientException());
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same pattern for a circuit reference, resolved only when the id's type name is exactly
        /// Circuit.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (
                entityId
                    .Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal)
            )
            {
                // The circuit entity must exist in the snapshot; otherwise GraphQLClientException
                // is thrown before the circuit mapper is called.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(
                        entityId.Value)
                    ?? throw new GraphQLClientException());
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Unlike the id-based helpers, this maps race experiences that are stored inline as data
        /// objects rather than as references, so no store lookup happens. A null list gives null,
        /// and each element keeps its position.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> mappedList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();

            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData data in list)
            {
                mappedList.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(data, snapshot));
            }

            return mappedList;
        }

        /// <summary>
        /// Builds one race experience from inline data. A null element gives null, the typename
        /// must be exactly RaceExperience, and ExperienceId and Price are both required.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            // null! only satisfies the compiler's definite assignment check. Every branch below
            // either assigns mappedData or throws, so null is never returned from here.
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences mappedData = null!;

            // The null-conditional and == true make a null data or typename compare as false and
            // land in the NotSupportedException branch. Data itself was already checked above.
            if (
                data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal)
                    == true
            )
            {
                // A RaceExperience without ExperienceId or Price is rejected with
                // ArgumentNullException instead of producing a partly filled object.
                if (data!.ExperienceId is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                if (data!.Price is null)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Price.Value unwraps the nullable Price; the check above guarantees it has a
                // value, so this cannot throw InvalidOperationException.
                mappedData = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(
                    data.ExperienceId,
                    data.Price.Value);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return mappedData;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (
                entityId
                    .Value.Name.Equals("Experience", global::System.StringComparison.Ordinal)
            )
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(
                        entityId.Value)
                    ?? throw new GraphQLClientException());
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps option icon data. Unlike the nullable list helpers, a null list throws
        /// ArgumentNullException instead of returning null, because the list is declared non-null.
        /// An empty list still gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> mappedList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();

            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data in list)
            {
                mappedList.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(data, snapshot));
            }

            return mappedList;
        }

        /// <summary>
        /// Builds one option icon. There is no null check on data, so a null element throws
        /// NullReferenceException when its typename is read.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons mappedData = null!;

            // Only the exact typename ExperienceIcon is accepted; any other value throws
            // NotSupportedException.
            if (
                data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal)
            )
            {
                // Key and Icon are both required. A missing one throws ArgumentNullException at
                // construction time, so no icon is built with only one of them.
                mappedData = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                    data.Key ?? throw new global::System.ArgumentNullException(),
                    data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return mappedData;
        }

        /// <summary>
        /// Same non-null list rule as the option icons. It reads the same ExperienceIconData type
        /// but yields the info-icon result type, so the two lists stay separate interfaces even
        /// though the data has the same shape.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> mappedList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();

            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data in list)
            {
                mappedList.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(data, snapshot));
            }

            return mappedList;
        }

        /// <summary>
        /// Mirrors the option icon mapping: the typename must be ExperienceIcon, and Key and Icon
        /// must both be present.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons mappedData = null!;

            if (
                data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal)
            )
            {
                // A null Key or Icon throws here, so partly filled info icons never reach the
                // result list.
                mappedData = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                    data.Key ?? throw new global::System.ArgumentNullException(),
                    data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return mappedData;
        }

        /// <summary>
        /// Group ids are non-nullable EntityId values, so elements cannot be null and each is
        /// resolved directly. Only the list itself is checked, and a null list throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> mappedList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();

            foreach (global::StrawberryShake.EntityId entityId in list)
            {
                mappedList.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(entityId, snapshot));
            }

            return mappedList;
        }

        /// <summary>
        /// There is no null branch here, since the id is a value type. The id is used as it is,
        /// without .Value.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Only ExperienceGroup is accepted; any other type name reaches the
            // NotSupportedException below.
            if (
                entityId
                    .Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal)
            )
            {
                // A group id with no ExperienceGroupEntity in the snapshot throws
                // GraphQLClientException, so every group in the result is backed by a stored
                // entity.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(
                        entityId)
                    ?? throw new GraphQLClientException());
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps order product ids the same way as tickets: null list gives null, order is kept, and
        /// null elements stay null in the result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> mappedList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>();

            foreach (global::StrawberryShake.EntityId? entityId in list)
            {
                mappedList.Add(MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(entityId, snapshot));
            }

            return mappedList;
        }

        /// <summary>
        /// Resolves one order product reference. Only the type name OrderProduct is handled, and
        /// the entity must be present in the snapshot.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            // Exact ordinal match on OrderProduct. Product alone does not match here, because that
            // name is handled by the separate product helper.
            if (
                entityId
                    .Value.Name.Equals("OrderProduct", global::System.StringComparison.Ordinal)
            )
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(
                        entityId.Value)
                    ?? throw new GraphQLClientException());
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Resolves a product reference with the usual rules: null id gives null, the name Product
        /// goes to the product mapper, an entity missing from the snapshot throws
        /// GraphQLClientException, and any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (
                entityId
                    .Value.Name.Equals("Product", global::System.StringComparison.Ordinal)
            )
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(
                        entityId.Value)
                    ?? throw new GraphQLClientException());
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Resolves the order's single location reference. A null id gives a null location on the
        /// result, while a non-null id must name Location and point to an entity present in the
        /// snapshot.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location MapIAddProductToOrder_Orders_AddProductToOrder_Location(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (
                entityId
                    .Value.Name.Equals("Location", global::System.StringComparison.Ordinal)
            )
            {
                // The location mapper receives the resolved entity. If the snapshot has no
                // LocationEntity for this id, GraphQLClientException is thrown instead of
                // returning a null location.
                return _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(
                        entityId.Value)
                    ?? throw new GraphQLClientException());
            }
            // A location id whose type name is not exactly Location cannot be mapped and ends the
            // whole Map call with NotSupportedException.
            throw new global::System.NotSupportedException();
        }
    }
}

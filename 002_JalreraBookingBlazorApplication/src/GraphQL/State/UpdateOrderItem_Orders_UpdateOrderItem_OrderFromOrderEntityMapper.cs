/*
 * Builds the result object of the UpdateOrderItem operation from an order entity held in a
 * StrawberryShake entity store. Map copies the order's plain fields straight across and resolves
 * the references the entity holds (ticket ids, order-product ids and a location id) by looking
 * each id up in a store snapshot and handing the entity found to an injected mapper for that kind.
 * Each reference helper picks its mapper by comparing the id's type name ordinally with one
 * expected name. An unmatched name raises NotSupportedException, and an id with no entity in the
 * snapshot raises GraphQLClientException. Nullable lists and references map null input to null,
 * while the helpers marked NonNullable throw ArgumentNullException instead. One snapshot, either
 * the caller's or the store's current one, is passed down through every nested call.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// All fields are readonly and set once in the constructor, so one instance can map any number
    /// of order entities. It reads the store only to get a fallback snapshot and hands each
    /// referenced entity to a per-kind mapper rather than building those objects itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItem_Orders_UpdateOrderItem_OrderFromOrderEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Order>
    {
        /// <summary>
        /// Read only when Map is called without a snapshot; its CurrentSnapshot then serves every
        /// lookup made during that call.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Turns a RaceTicketEntity into the item type placed in the order's Tickets list. It is
        /// the only mapper the ticket helper reaches, so a ticket id of any other kind cannot be
        /// represented by this class.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper;
        /// <summary>
        /// Used by the Race helper once an id's type name is Race and the matching RaceEntity has
        /// been fetched from the snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;
        /// <summary>
        /// Used by the Circuit helper for ids named Circuit, after the CircuitEntity has been
        /// fetched from the snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;
        /// <summary>
        /// Used by the Experience helper for ids named Experience, after the ExperienceEntity has
        /// been fetched from the snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;
        /// <summary>
        /// Applied to each element of the non-nullable groups list whose id is named
        /// ExperienceGroup.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;
        /// <summary>
        /// Applied to each non-null element of the order's OrderProducts id list whose name is
        /// OrderProduct.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper;
        /// <summary>
        /// Used by the Product helper for ids named Product, after the ProductEntity has been
        /// fetched from the snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper;
        /// <summary>
        /// Maps the order's single location reference once its id is named Location and the
        /// LocationEntity has been found.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location> _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper;

        /// <summary>
        /// Every dependency is required. The arguments are checked in order, and the first null one
        /// raises ArgumentNullException carrying that parameter's name, so a half-built mapper
        /// cannot exist.
        /// </summary>
        public UpdateOrderItem_Orders_UpdateOrderItem_OrderFromOrderEntityMapper(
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
            // Checking the store here rather than in Map matters because Map touches the store
            // only when no snapshot is passed. Without this check, a missing store would go
            // unnoticed until the first call made without a snapshot.
            _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper));
            // This is the last assignment, so every field is non-null once the constructor
            // returns, and the helpers use the fields without further checks.
            _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper = addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper));
        }

        /// <summary>
        /// The entity must not be null, because its fields are read without any check. The nested
        /// references are resolved through the helpers below, and all other values are passed
        /// through unchanged.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Order Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity entity, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // A caller can pass its own snapshot to map several entities against the same store
            // state. Otherwise the current snapshot is read once here and reused for every nested
            // lookup, so the tickets, order products and location all come from the same snapshot
            // object.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // The constructor arguments are positional, so their order must match the result
            // type's parameter list. Swapping two values of the same type, such as FirstName and
            // LastName or City and Street, would still compile but would fill the wrong
            // properties. VoucherCodes, CheckoutId and SellerId pass through without any snapshot
            // lookup.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItem_Orders_UpdateOrderItem_Order(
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
        /// A null list maps to null rather than to an empty list, which keeps "no tickets field"
        /// distinct from "no tickets". Elements are mapped in order and null elements stay null, so
        /// an input of [RaceTicket id, null] yields a two-item list: a mapped ticket followed by
        /// null.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets> MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            // A new list is built because the element type changes from EntityId? to the ticket
            // interface, so the input list cannot be reused.
            var result = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>();

            foreach (global::StrawberryShake.EntityId? item in list)
            {
                result.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(item, snapshot));
            }

            return result;
        }

        /// <summary>
        /// Resolves one ticket reference. Null maps to null, an id named RaceTicket maps through
        /// the race-ticket mapper, and any other name throws.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null id is a legal hole in the list and becomes a null element rather than an
            // error.
            if (entityId == null)
            {
                return null;
            }

            // The cast to the non-nullable EntityId is needed to read Name. Because the comparison
            // is ordinal, it is case-sensitive: a name of raceticket would not match and would
            // fall through to NotSupportedException.
            if (global::System.StringComparer.Ordinal.Equals(((global::StrawberryShake.EntityId)entityId).Name, "RaceTicket"))
            {
                // GetEntity yields null when the snapshot has no entity for the id. That case
                // becomes a GraphQLClientException, so one dangling ticket id fails the whole Map
                // call instead of producing a null ticket.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            // Reached for any other type name; for example, an id named Experience inside the
            // tickets list ends here.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Follows the same pattern as the ticket helper: a null id returns null, a Race id is
        /// fetched and mapped, and a missing entity or an unexpected name throws.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId == null)
            {
                return null;
            }

            // The type name must be exactly Race under ordinal comparison before the snapshot is
            // consulted.
            if (global::System.StringComparer.Ordinal.Equals(((global::StrawberryShake.EntityId)entityId).Name, "Race"))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Follows the same shape for circuits: null gives null, a Circuit id is resolved through
        /// the snapshot, and anything else throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId == null)
            {
                return null;
            }

            if (global::System.StringComparer.Ordinal.Equals(((global::StrawberryShake.EntityId)entityId).Name, "Circuit"))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Unlike the id lists, these elements are data objects embedded in the parent and are not
        /// looked up in the snapshot; the snapshot is handed on but the element mapper never reads
        /// it. A null list maps to null, and an empty list maps to an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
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
        /// Builds one race experience from embedded data, keyed on the GraphQL __typename rather
        /// than on an entity id.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null element stays null, mirroring how the nullable id lists treat null ids.
            if (data is null)
            {
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences ret = null;

            // Data is already known to be non-null at this point. The branch is taken only when
            // __typename equals RaceExperience exactly under ordinal comparison.
            if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
            {
                // ExperienceId is required: a missing value raises ArgumentNullException with no
                // parameter name, so the message does not say which field was absent.
                var experienceId = data.ExperienceId;

                if (experienceId == null)
                {
                    throw new System.ArgumentNullException();
                }

                // Price is required in the same way, and a missing price stops the mapping before
                // any object is built.
                var price = data.Price;

                if (price == null)
                {
                    throw new System.ArgumentNullException();
                }

                // Both values have passed their checks, so the result always carries an experience
                // id and a price.
                ret = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(
                    experienceId, 
                    price ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                // Any other __typename is rejected, so embedded data of an unknown kind never
                // produces a partial object.
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        /// <summary>
        /// Resolves an experience reference the same way: null gives null, an id named Experience
        /// is fetched and mapped, and a missing entity raises GraphQLClientException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId == null)
            {
                return null;
            }

            if (global::System.StringComparer.Ordinal.Equals(((global::StrawberryShake.EntityId)entityId).Name, "Experience"))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// A null list here breaks the non-null contract and raises ArgumentNullException, unlike
        /// the nullable lists, which return null. An empty list still maps to an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Because the list is declared non-nullable, a null value here means the stored data
            // does not match that declaration.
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
        /// The element has no null check, so a null item in the list fails when its __typename is
        /// read.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons ret = null;

            // Only ExperienceIcon data is accepted; any other __typename throws
            // NotSupportedException.
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                // Key and Icon are both required, and either one being null raises
                // ArgumentNullException before the icon object is created.
                ret = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                    data.Key ?? throw new System.ArgumentNullException(), 
                    data.Icon ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        /// <summary>
        /// Takes the same ExperienceIconData input as the options-icon list but produces the
        /// InfoIcons result type. Because the two result types differ, the two helpers cannot be
        /// swapped.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A null list throws here rather than returning null, following the same non-null
            // contract as the options icons.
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
        /// Maps one info icon under the same rules as an options icon: the typename must be
        /// ExperienceIcon, and Key and Icon must both be present.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons ret = null;

            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                ret = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                    data.Key ?? throw new System.ArgumentNullException(), 
                    data.Icon ?? throw new System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        /// <summary>
        /// Elements are non-nullable EntityId values, so no element can be null, while the list
        /// itself must be present or ArgumentNullException is thrown.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                // Raised when the groups list is missing, because the declared list type does not
                // allow null.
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
        /// This helper has no null branch because the id type is not nullable. The id is also
        /// passed to GetEntity directly, without unwrapping through Value.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The type name must be exactly ExperienceGroup under ordinal comparison; any other
            // name throws NotSupportedException.
            if (global::System.StringComparer.Ordinal.Equals(entityId.Name, "ExperienceGroup"))
            {
                // A group id with no matching entity in the snapshot raises GraphQLClientException
                // and aborts the mapping of the surrounding list.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Follows the same contract as the tickets list: a null list returns null, null elements
        /// stay null, and order and count are preserved.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts> MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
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
        /// Resolves one order-product reference: null maps to null, an id named OrderProduct is
        /// fetched and mapped, and anything else throws.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId == null)
            {
                return null;
            }

            // The ordinal, case-sensitive name test chooses the mapper before the snapshot is
            // read, so an unexpected kind never triggers a lookup.
            if (global::System.StringComparer.Ordinal.Equals(((global::StrawberryShake.EntityId)entityId).Name, "OrderProduct"))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Resolves a product reference: a null id gives null, an id named Product is fetched from
        /// the snapshot, and a missing entity raises GraphQLClientException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId == null)
            {
                return null;
            }

            if (global::System.StringComparer.Ordinal.Equals(((global::StrawberryShake.EntityId)entityId).Name, "Product"))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// The order holds one optional location, so a null id leaves the result's Location null
        /// instead of raising an error.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location MapIAddProductToOrder_Orders_AddProductToOrder_Location(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId == null)
            {
                return null;
            }

            // Only an id named exactly Location is resolved. A dangling Location id throws
            // GraphQLClientException, and any other name throws NotSupportedException.
            if (global::System.StringComparer.Ordinal.Equals(((global::StrawberryShake.EntityId)entityId).Name, "Location"))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
            }

            throw new global::System.NotSupportedException();
        }
    }
}

/*
 * Turns the raw data of the add-tickets-to-order mutation into the typed result object that
 * callers receive. AddTicketsToOrderResultInfo carries the OrdersMutationData, the entity ids the
 * result refers to and a store version. Create accepts that info and an optional entity store
 * snapshot, using the store's current snapshot when none is given. Data then moves down a chain of
 * Map methods: list methods walk their inputs in order, and single-value methods check a
 * __typename or EntityId name by exact ordinal match. They then build a model or ask an injected
 * IEntityMapper to convert an entity read from the snapshot, and throw when a required value or a
 * known type is missing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrderResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrderResult>
    {
        /// <summary>
        /// Source of a snapshot when Create is called without one; the mapping methods never read
        /// the store directly, only the snapshot they are handed.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Converts the OrderEntity referenced by a CurrentOrder into the order model; this is the
        /// mapper reached on the path that starts at Create.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order> _addTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderFromOrderEntityMapper;
        /// <summary>
        /// Converts RaceTicketEntity into the ticket model;
        /// MapIAddProductToOrder_Orders_AddProductToOrder_Tickets is the only method that uses it.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper;
        /// <summary>
        /// Race mapper, used only by the Race mapping method, which accepts ids named "Race".
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;
        /// <summary>
        /// Circuit mapper, used only by the Circuit mapping method, which accepts ids named
        /// "Circuit".
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;
        /// <summary>
        /// Experience mapper, used only by the Experience mapping method, which accepts ids named
        /// "Experience".
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;
        /// <summary>
        /// ExperienceGroup mapper, used by the non-nullable Groups item method, so every group id
        /// in its list must resolve to an entity.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;
        /// <summary>
        /// OrderProduct mapper, used only by the OrderProducts item method, which accepts ids named
        /// "OrderProduct".
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper;
        /// <summary>
        /// Product mapper, used only by the Product mapping method, which accepts ids named
        /// "Product".
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper;
        /// <summary>
        /// Location mapper, used only by the Location mapping method, which accepts ids named
        /// "Location".
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location> _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper;

        /// <summary>
        /// Every dependency is required: a null argument throws ArgumentNullException carrying that
        /// parameter's name, so a missing registration fails here instead of as a
        /// NullReferenceException halfway through mapping a result.
        /// </summary>
        public AddTicketsToOrderResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Order> addTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderFromOrderEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location> addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _addTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderFromOrderEntityMapper = addTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderFromOrderEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderFromOrderEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper = addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper));
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrderResult);

        /// <inheritdoc />
        public global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrderResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Resolving the snapshot once and passing it down means every Map method in this call
            // reads entities from the same snapshot, so the order and anything it references are
            // taken from one consistent state.
            snapshot ??= _entityStore.CurrentSnapshot;
            // Only AddTicketsToOrderResultInfo carries the Orders data this factory needs; any
            // other IOperationResultDataInfo falls through to the ArgumentException below.
            if (dataInfo is AddTicketsToOrderResultInfo resultInfo)
            {
                // Orders is a required field, so it goes through the non-nullable mapper, which
                // throws rather than returning null.
                return new AddTicketsToOrderResult(
                    MapNonNullableIAddTicketsToOrder_Orders(resultInfo.Orders, snapshot));
            }
            else
            {
                // Raised when the info object is of a different operation's type, for example when
                // it is handed to the wrong factory.
                throw new global::System.ArgumentException("AddTicketsToOrderResultInfo expected.");
            }
        }

        /// <summary>
        /// Requires the __typename "OrdersMutation" and a non-null AddTicketsToOrder field; any
        /// other typename throws NotSupportedException, and a missing field throws
        /// ArgumentNullException without a parameter name.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrder_Orders MapNonNullableIAddTicketsToOrder_Orders(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData data,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrder_Orders result;

            // Ordinal comparison is exact and case-sensitive, so "ordersMutation" or
            // "OrdersMutation " would not match and would end in NotSupportedException.
            if (data.__typename.Equals("OrdersMutation", global::System.StringComparison.Ordinal))
            {
                // The null-coalescing throw runs before the nested mapper is called, so a null
                // field never reaches the CurrentOrder mapping.
                result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_OrdersMutation(
                    MapNonNullableIAddTicketsToOrder_Orders_AddTicketsToOrder((data.AddTicketsToOrder ?? throw new global::System.ArgumentNullException()), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Builds the CurrentOrder model from the order it references plus the Token value; the
        /// order is resolved through the snapshot while Token is passed through as-is without a
        /// null check.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrder_Orders_AddTicketsToOrder MapNonNullableIAddTicketsToOrder_Orders_AddTicketsToOrder(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.CurrentOrderData data,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrder_Orders_AddTicketsToOrder result;

            if (data.__typename.Equals("CurrentOrder", global::System.StringComparison.Ordinal))
            {
                // Order is a nullable EntityId, so this check has to come before reading .Value;
                // without it a missing order would surface as InvalidOperationException instead of
                // ArgumentNullException.
                if (data.Order is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // The order is mapped first and the Token is read from the same data object; both
                // go into the CurrentOrder constructor together.
                result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_CurrentOrder(
                    MapNonNullableIAddTicketsToOrder_Orders_AddTicketsToOrder_Order(data.Order.Value, snapshot), data.Token);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Resolves an entity id into the order model: the id name must be "Order", the entity must
        /// exist in the snapshot, and the injected mapper does the conversion.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddTicketsToOrder_Orders_AddTicketsToOrder_Order MapNonNullableIAddTicketsToOrder_Orders_AddTicketsToOrder_Order(
            global::StrawberryShake.EntityId entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The id name records the entity type; any name other than "Order" ends in
            // NotSupportedException.
            if (entityId.Name.Equals("Order", global::System.StringComparison.Ordinal))
            {
                // An id that names an Order but has no entity in the snapshot throws
                // GraphQLClientException rather than handing null to the mapper.
                return _addTicketsToOrder_Orders_AddTicketsToOrder_Order_OrderFromOrderEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// A null list gives null; otherwise the output has one entry per input in the same order,
        /// so an input of [id1, null, id2] yields [ticket1, null, ticket2], because null ids map to
        /// null entries.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>? MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? list,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            // A new list is built on each call, so the caller never shares a list with another
            // result.
            var places = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>();

            foreach (var item in list)
            {
                places.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(item, snapshot));
            }

            return places;
        }

        /// <summary>
        /// Only ids named "RaceTicket" are handled; any other ticket type name throws
        /// NotSupportedException, while a null id simply gives null.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(
            global::StrawberryShake.EntityId? entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("RaceTicket", global::System.StringComparison.Ordinal))
            {
                // Looks the RaceTicketEntity up in the snapshot; a known id without a stored
                // entity throws GraphQLClientException.
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same pattern for a ticket's race: null id gives null, "Race" is looked up and mapped,
        /// any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(
            global::StrawberryShake.EntityId? entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Race", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same pattern for a race's circuit: null id gives null, only "Circuit" ids are accepted.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(
            global::StrawberryShake.EntityId? entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Unlike the id-based lists, race experiences arrive as inline data objects, so each
        /// element is turned into a model directly without a snapshot lookup; null list gives null
        /// and null elements stay null.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? list,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            var places = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?>();

            foreach (var item in list)
            {
                places.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(item, snapshot));
            }

            return places;
        }

        /// <summary>
        /// A null element gives null; otherwise the typename must be "RaceExperience" and both
        /// ExperienceId and Price must be present, or an exception is thrown.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? data,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences result;

            // The comparison counts as a match only when it yields true; any other typename goes
            // to NotSupportedException.
            if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
            {
                if (data.ExperienceId is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // Price is a nullable value, so it is checked here before .Value is read when
                // building the model.
                if (data.Price is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                // The model receives only ExperienceId and the unwrapped Price; other fields of
                // the data object are not carried over.
                result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(data.ExperienceId, data.Price.Value);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Same pattern for a ticket's experience: null id gives null, "Experience" ids are looked
        /// up and mapped, other names throw NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(
            global::StrawberryShake.EntityId? entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Experience", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Non-nullable list: a null input throws ArgumentNullException instead of returning null
        /// as the nullable list methods do; an empty input gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var places = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();

            foreach (var item in list)
            {
                // Each element goes through the non-nullable item mapper, so one bad icon fails
                // the whole list.
                places.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(item, snapshot));
            }

            return places;
        }

        /// <summary>
        /// Builds an options icon from inline icon data; typename must be "ExperienceIcon" and both
        /// Key and Icon must be non-null.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons result;

            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                // Key and Icon are each checked at the call site; whichever is null first throws
                // ArgumentNullException before the model is constructed.
                result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                    (data.Key ?? throw new global::System.ArgumentNullException()), (data.Icon ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Same shape as the options-icon list but producing the info-icon interface, so the two
        /// lists have distinct element types even though both come from ExperienceIconData.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var places = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();

            foreach (var item in list)
            {
                places.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(item, snapshot));
            }

            return places;
        }

        /// <summary>
        /// Builds an info icon with the same typename and Key/Icon rules as the options icon
        /// mapper.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons result;

            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                    (data.Key ?? throw new global::System.ArgumentNullException()), (data.Icon ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Group ids in this list are non-nullable EntityId values, so every element is resolved; a
        /// null list throws, and an empty list gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var places = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();

            foreach (var item in list)
            {
                places.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(item, snapshot));
            }

            return places;
        }

        /// <summary>
        /// Only ids named "ExperienceGroup" are accepted; a missing entity throws
        /// GraphQLClientException and any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(
            global::StrawberryShake.EntityId entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Nullable list of order-product ids: null list gives null, null elements stay null, and
        /// order is kept.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? list,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            var places = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>();

            foreach (var item in list)
            {
                places.Add(MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(item, snapshot));
            }

            return places;
        }

        /// <summary>
        /// Null id gives null; an "OrderProduct" id is looked up in the snapshot and mapped, and
        /// any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(
            global::StrawberryShake.EntityId? entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("OrderProduct", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Null id gives null; a "Product" id is looked up and mapped, a missing entity throws
        /// GraphQLClientException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(
            global::StrawberryShake.EntityId? entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Product", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Null id gives null; a "Location" id is looked up and mapped, any other name throws
        /// NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location? MapIAddProductToOrder_Orders_AddProductToOrder_Location(
            global::StrawberryShake.EntityId? entityId,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Location", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <inheritdoc />
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            // The untyped interface entry point delegates to the typed Create, so a null snapshot
            // still falls back to the store's current snapshot.
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Immutable carrier of one mutation result: the raw Orders data, the ids of the entities it
    /// refers to, and the store version it belongs to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrderResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Ids of the entities this result refers to; the collection reference is kept as given and
        /// is shared with copies made by WithVersion.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// Store version tied to this result; it can be changed only by making a new instance
        /// through WithVersion.
        /// </summary>
        private readonly ulong _version;

        /// <summary>
        /// entityIds must not be null, while orders is stored without a check; a null entityIds
        /// throws ArgumentNullException naming that parameter.
        /// </summary>
        public AddTicketsToOrderResultInfo(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData orders,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            this.Orders = orders;
            if (entityIds is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityIds));
            }

            _entityIds = entityIds;
            _version = version;
        }

        /// <summary>
        /// Raw mutation data read by AddTicketsToOrderResultFactory.Create and passed into its
        /// first Map method.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData Orders { get; }
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;
        public ulong Version => _version;

        /// <summary>
        /// Returns a new info with the same Orders and entity ids and only the version replaced;
        /// calling WithVersion(7) on an info at version 3 yields one reporting 7 while the original
        /// still reports 3.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
            => new AddTicketsToOrderResultInfo(Orders, _entityIds, version);
    }
}

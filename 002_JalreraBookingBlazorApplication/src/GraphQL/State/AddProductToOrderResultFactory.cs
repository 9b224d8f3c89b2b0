/*
 * Turns the stored result of the add-product-to-order mutation into the typed result object the
 * client returns. Create takes an info object and an optional entity store snapshot, falls back to
 * the store's current snapshot, and maps the Orders data into an OrdersMutation wrapper. Nested
 * fields that are entities are held as entity ids. Each helper for such a field checks the id's
 * type name, loads the entity from the snapshot and passes it to one of the injected mappers. List
 * helpers map element by element in input order. Plain data objects such as icons and race
 * experiences are built straight from their fields, with no store lookup.
 */
#nullable enable
using System.Collections.Generic;
using System;
using StrawberryShake;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::StrawberryShake.Transport;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State;

/// <summary>
/// Holds one entity store and nine entity mappers, each turning a stored entity of one type into
/// the result type for one place in the selection. The same snapshot object is passed down through
/// every helper, so all lookups in one Create call read from it.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
public class AddProductToOrderResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrderResult>
    , global::StrawberryShake.IOperationResultDataFactory
{
    /// <summary>
    /// Read only to get CurrentSnapshot when Create is called without a snapshot. The mapping
    /// helpers never use it; they use the snapshot passed to them.
    /// </summary>
    private readonly global::StrawberryShake.IEntityStore _entityStore;
    /// <summary>
    /// Turns an OrderEntity into the object placed in the wrapper's AddProductToOrder field. The
    /// remaining mappers follow the same entity-to-result pattern for tickets, races, circuits,
    /// experiences, groups, order products, products and locations.
    /// </summary>
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Order> _addProductToOrder_Orders_AddProductToOrder_OrderFromOrderEntityMapper;
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> _addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper;
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;
    /// <summary>
    /// Unlike the other entity mappers, this one is reached from a non-nullable id path, so there
    /// is no null-id case before it is called.
    /// </summary>
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper;
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> _addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper;
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location> _addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper;

    /// <summary>
    /// Every dependency is required. A null store or mapper throws ArgumentNullException naming
    /// that parameter, so a missing registration fails when the factory is constructed rather than
    /// during a later mapping.
    /// </summary>
    public AddProductToOrderResultFactory(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Order> addProductToOrder_Orders_AddProductToOrder_OrderFromOrderEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicket> addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProduct> addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_Product> addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Location_Location> addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper)
    {
        // The ?? throw form checks and assigns in one step. Because the checks run in parameter
        // order, when several arguments are null the first one in that order is the one reported.
        _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        _addProductToOrder_Orders_AddProductToOrder_OrderFromOrderEntityMapper = addProductToOrder_Orders_AddProductToOrder_OrderFromOrderEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_OrderFromOrderEntityMapper));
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
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult);

    /// <inheritdoc />
    public global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrderResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        // The snapshot is fixed here once and then reused for the whole mapping. A caller that
        // already holds the snapshot its entities were written into can pass it in instead.
        if (snapshot is null)
        {
            snapshot = _entityStore.CurrentSnapshot;
        }

        // Only the concrete AddProductToOrderResultInfo carries the Orders data this factory
        // needs. The pattern match is also false for a null dataInfo.
        if (dataInfo is global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrderResultInfo typedInfo)
        {
            // The result exposes only the Orders field. Mapping it walks down into the order
            // entity through the helpers below.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrderResult(
                MapNonNullableIAddProductToOrder_Orders(typedInfo.Orders, snapshot));
        }

        // Reached for a null dataInfo or for any other IOperationResultDataInfo implementation,
        // such as the info of a different operation.
        throw new global::System.ArgumentException("AddProductToOrderResultInfo expected.");
    }

    /// <summary>
    /// Orders is non-nullable here, so there is no null-return path. The type name must be exactly
    /// OrdersMutation, compared ordinally and therefore case-sensitively; any other name throws
    /// NotSupportedException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders MapNonNullableIAddProductToOrder_Orders(global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        // Starts as null only for definite assignment. Every path either sets it or throws, so the
        // value returned is never null.
        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders? result = null;
        if (data.__typename.Equals("OrdersMutation", global::System.StringComparison.Ordinal))
        {
            // AddProductToOrder is stored as a nullable entity id rather than inline data, so it
            // is resolved through the snapshot. A null id leaves the wrapper's field null.
            result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_OrdersMutation(MapIAddProductToOrder_Orders_AddProductToOrder(data.AddProductToOrder, snapshot));
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return result;
    }

    /// <summary>
    /// Resolves the order returned by the mutation. A missing id gives null, an id named Order is
    /// looked up and mapped, and any other type name throws NotSupportedException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder? MapIAddProductToOrder_Orders_AddProductToOrder(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (!entityId.HasValue)
        {
            return null;
        }
        if (entityId.Value.Name.Equals("Order", global::System.StringComparison.Ordinal))
        {
            // An id with no matching entity in the snapshot is reported as GraphQLClientException
            // instead of mapping null. The mapper's result is cast to the field's interface type.
            return (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder)_addProductToOrder_Orders_AddProductToOrder_OrderFromOrderEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
        }
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Handles a nullable list of nullable ids. A null list gives null, and null elements are kept
    /// as null entries, so the output has the same length and order as the input. For example,
    /// [ticketId, null] becomes [ticket, null].
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>? MapIAddProductToOrder_Orders_AddProductToOrder_TicketsArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list is null)
        {
            return null;
        }
        // A new list is built on each call, so the returned list is separate from the input list.
        var newList2 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets>();
        foreach (var current in list)
        {
            // Each element goes through the single-ticket helper, so one unsupported type name or
            // one missing entity ends the whole list with an exception.
            newList2.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(current, snapshot));
        }
        return newList2;
    }

    /// <summary>
    /// Only RaceTicket ids are accepted for a ticket. An id with any other type name throws
    /// NotSupportedException rather than being skipped.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (!entityId.HasValue)
        {
            return null;
        }
        if (entityId.Value.Name.Equals("RaceTicket", global::System.StringComparison.Ordinal))
        {
            return (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets)_addProductToOrder_Orders_AddProductToOrder_Tickets_RaceTicketFromRaceTicketEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
        }
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Follows the same resolution rule as the ticket helper, but accepts only ids whose type name
    /// is Race and maps them with the race mapper.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (!entityId.HasValue)
        {
            return null;
        }
        if (entityId.Value.Name.Equals("Race", global::System.StringComparison.Ordinal))
        {
            return (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race)_addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
        }
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// The circuit counterpart. A null id gives null, Circuit ids are mapped, and a Circuit id that
    /// is absent from the snapshot throws GraphQLClientException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (!entityId.HasValue)
        {
            return null;
        }
        if (entityId.Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
        {
            return (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit)_addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
        }
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Race experiences are plain data objects, not entity ids, so each element is built from its
    /// own fields without reading the snapshot. A null list gives null, and null elements stay
    /// null.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list is null)
        {
            return null;
        }
        var newList2 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();
        foreach (var current in list)
        {
            // One malformed element, for example one whose Price is missing, throws an exception,
            // and no partial list is returned.
            newList2.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(current, snapshot));
        }
        return newList2;
    }

    /// <summary>
    /// Returns null for a null element. Otherwise the element must be typed RaceExperience and must
    /// carry both an ExperienceId and a Price.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (data is null)
        {
            return null;
        }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? result = null;
        // The type name is compared ordinally. Any other name, even one that differs only in case,
        // throws NotSupportedException.
        if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
        {
            // ExperienceId is required in the result type. A null value throws
            // ArgumentNullException instead of producing a partly filled object.
            var experienceIdLocal1 = data.ExperienceId;
            if (experienceIdLocal1 is null)
            {
                throw new global::System.ArgumentNullException();
            }
             // Price is a nullable value, checked with HasValue and then unwrapped with Value. An
             // element with ExperienceId set but Price null therefore still throws.
             var priceLocal1 = data.Price;
            if (!priceLocal1.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }
            result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(
                experienceIdLocal1,
                priceLocal1.Value);
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return result;
    }

    /// <summary>
    /// Resolves an Experience id with the same null, type-name and missing-entity rules as the
    /// other single-entity helpers.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (!entityId.HasValue)
        {
            return null;
        }
        if (entityId.Value.Name.Equals("Experience", global::System.StringComparison.Ordinal))
        {
            return (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience)_addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
        }
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Maps a non-nullable list. A null list throws ArgumentNullException instead of returning
    /// null, and each element is mapped in order.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        var newList2 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
        foreach (var current in list)
        {
            newList2.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(current, snapshot));
        }
        return newList2;
    }

    /// <summary>
    /// Builds an icon value directly from the data. The type name must be ExperienceIcon, and a
    /// null Key or a null Icon throws ArgumentNullException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons? result = null;
        if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
        {
            result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                data.Key ?? throw new global::System.ArgumentNullException(),
                data.Icon ?? throw new global::System.ArgumentNullException());
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return result;
    }

    /// <summary>
    /// Has the same shape as the options icon list but produces the info icon result type. Both
    /// read ExperienceIconData, yet the result types for the two fields are distinct and not
    /// interchangeable.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        var newList2 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
        foreach (var current in list)
        {
            newList2.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(current, snapshot));
        }
        return newList2;
    }

    /// <summary>
    /// Applies the same checks as the options icon mapping: the type name must be ExperienceIcon,
    /// and Key and Icon are both required.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons? result = null;
        if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
        {
            result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                data.Key ?? throw new global::System.ArgumentNullException(),
                data.Icon ?? throw new global::System.ArgumentNullException());
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return result;
    }

    /// <summary>
    /// The elements are non-nullable EntityId values. A null list throws, and each element is
    /// resolved without a HasValue check.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }
        var newList2 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
        foreach (var current in list)
        {
            // Every group id must resolve. A single group missing from the snapshot throws
            // GraphQLClientException for the whole list.
            newList2.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(current, snapshot));
        }
        return newList2;
    }

    /// <summary>
    /// Takes a plain EntityId, so there is no null path. An ExperienceGroup id is loaded and
    /// mapped, a missing entity throws GraphQLClientException, and any other type name throws
    /// NotSupportedException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
        {
            return (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups)_addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException());
        }
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Maps order product ids. A null list gives null, null ids become null entries, and the
    /// output's length and order match the input.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProductsArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list is null)
        {
            return null;
        }
        var newList2 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts>();
        foreach (var current in list)
        {
            // Null ids pass through here, but a non-null id with another type name throws
            // NotSupportedException.
            newList2.Add(MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(current, snapshot));
        }
        return newList2;
    }

    /// <summary>
    /// Accepts only OrderProduct ids. Otherwise it resolves them like the other nullable entity
    /// helpers: null id gives null, and a missing entity throws GraphQLClientException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (!entityId.HasValue)
        {
            return null;
        }
        if (entityId.Value.Name.Equals("OrderProduct", global::System.StringComparison.Ordinal))
        {
            return (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts)_addProductToOrder_Orders_AddProductToOrder_OrderProducts_OrderProductFromOrderProductEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
        }
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Resolves the product of an order product. A null id gives null, and only ids whose type name
    /// is Product are looked up and mapped.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product? MapIAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (!entityId.HasValue)
        {
            return null;
        }
        if (entityId.Value.Name.Equals("Product", global::System.StringComparison.Ordinal))
        {
            return (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_Product)_addProductToOrder_Orders_AddProductToOrder_OrderProducts_Product_ProductFromProductEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
        }
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Resolves a location. Only ids whose type name is Location are mapped; a missing entity
    /// throws GraphQLClientException and any other name throws NotSupportedException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location? MapIAddProductToOrder_Orders_AddProductToOrder_Location(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (!entityId.HasValue)
        {
            return null;
        }
        if (entityId.Value.Name.Equals("Location", global::System.StringComparison.Ordinal))
        {
            return (global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Location)_addProductToOrder_Orders_AddProductToOrder_Location_LocationFromLocationEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException());
        }
        throw new global::System.NotSupportedException();
    }

    /// <inheritdoc />
    object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        // Forwards to the typed Create, so both entry points share the snapshot fallback and the
        // info type check. The concrete result is returned as object.
        return Create(dataInfo, snapshot);
    }
}

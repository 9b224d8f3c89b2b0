/*
 * Builds the race part of a current-order ticket from a RaceEntity. Map copies the race's scalar
 * fields and resolves the circuit, which the entity holds as an entity ID, through a snapshot and
 * an injected circuit mapper. It also rebuilds the race-experience list, which the entity holds
 * inline as data objects rather than references. One snapshot, the caller's or the store's current
 * one, is chosen at the start and passed to both helpers.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL.State;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
public class GetCurrentOrder_CurrentOrder_Tickets_Race_RaceFromRaceEntityMapper
    : global::StrawberryShake.IEntityMapper<
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity,
        global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Race_Race>
{
    /// <summary>
    /// Supplies the current snapshot when Map is called without one.
    /// </summary>
    private readonly global::StrawberryShake.IEntityStore _entityStore;
    /// <summary>
    /// Turns a CircuitEntity found in the snapshot into the circuit type of the
    /// add-product-to-order result.
    /// </summary>
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;

    public GetCurrentOrder_CurrentOrder_Tickets_Race_RaceFromRaceEntityMapper(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper)
    {
        // Null dependencies fail at construction with an ArgumentNullException that names the
        // parameter.
        _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
    }

    public global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Race_Race Map(
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity entity,
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        // Chosen once, so the circuit lookup and the experience list both receive the same
        // snapshot.
        if (snapshot == null)
        {
            snapshot = _entityStore.CurrentSnapshot;
        }

        return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_Race_Race(
            id: entity.Id,
            freeCapacity: entity.FreeCapacity,
            maximumCapacity: entity.MaximumCapacity,
            start: entity.Start,
            end: entity.End,
            difficulty: entity.Difficulty,
            lowCapacity: entity.LowCapacity,
            circuit: MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(entity.Circuit, snapshot),
            raceExperiences: MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(entity.RaceExperiences, snapshot)
        );
    }

    /// <summary>
    /// No circuit ID gives a null circuit. Only an ID named exactly "Circuit" (ordinal comparison)
    /// is resolved. A missing entity throws GraphQLClientException, and any other name throws
    /// NotSupportedException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(
        global::StrawberryShake.EntityId? entityId,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
        => !entityId.HasValue
            ? null
            : entityId.Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal)
                ? _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot)
                : throw new global::System.NotSupportedException();
    /// <summary>
    /// A null list stays null, but an empty list gives a new empty list, so a caller can tell a
    /// missing list from a race with no experiences. Items are mapped in order, so three items give
    /// a three-item list in the same order.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
        global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData>? list,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list == null)
        {
            return null;
        }
        var newList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>();
        foreach (var item in list)
        {
            newList.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(item, snapshot));
        }
        return newList;
    }

    /// <summary>
    /// A null item becomes a null entry instead of being dropped, so the output keeps the input's
    /// length and positions.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? data,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (data == null)
        {
            return null;
        }
        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? result = null;
        // Only the typename "RaceExperience" is handled; any other typename throws
        // NotSupportedException.
        if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
        {
            // Both fields are required: a null ExperienceId or Price throws ArgumentNullException.
            // A present Price such as 49.50 is unwrapped to the plain decimal 49.50.
            string experienceId = data.ExperienceId is null ? throw new global::System.ArgumentNullException() : data.ExperienceId;
            decimal price = data.Price is null ? throw new global::System.ArgumentNullException() : data.Price!.Value;
            result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(
                    experienceId: experienceId,
                    price: price
                );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return result;
    }
}

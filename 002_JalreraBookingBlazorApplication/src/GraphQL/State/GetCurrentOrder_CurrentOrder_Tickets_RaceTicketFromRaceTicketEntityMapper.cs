/*
 * Builds a race ticket of the current-order result from a RaceTicketEntity. Map copies the
 * ticket's scalar fields and resolves its race and experience, both held as entity IDs, by
 * fetching them from a store snapshot and passing the found entities to injected mappers. The
 * snapshot is chosen once, the caller's or the store's current one, and handed to every helper so
 * nested lookups use the same snapshot. The helpers share one pattern: they dispatch on an entity
 * ID's Name or a data object's __typename with ordinal comparison, return null for an absent
 * nullable value, throw GraphQLClientException when a referenced entity is not in the snapshot,
 * and throw NotSupportedException for any unknown type name.
 */
namespace Jalrera.Booking.Blazor.Application.GraphQL.State;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
public class GetCurrentOrder_CurrentOrder_Tickets_RaceTicketFromRaceTicketEntityMapper
    : global::StrawberryShake.IEntityMapper<
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity,
        global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_RaceTicket>
{
    /// <summary>
    /// Store whose current snapshot Map uses when the caller passes none.
    /// </summary>
    private readonly global::StrawberryShake.IEntityStore _entityStore;
    /// <summary>
    /// Converts a RaceEntity found in the snapshot into the race type of the add-product-to-order
    /// result, used here for a ticket's race.
    /// </summary>
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;
    /// <summary>
    /// Converts a CircuitEntity into the circuit type; used by the circuit helper below.
    /// </summary>
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;
    /// <summary>
    /// Converts an ExperienceEntity into the experience type of the add-product-to-order result,
    /// used for a ticket's experience.
    /// </summary>
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;
    /// <summary>
    /// Converts an ExperienceGroupEntity into the group type; used by the group helper at the end
    /// of the class.
    /// </summary>
    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;

    public GetCurrentOrder_CurrentOrder_Tickets_RaceTicketFromRaceTicketEntityMapper(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity,global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
    {
        // The five dependencies are checked in order, so the first null one throws
        // ArgumentNullException naming that parameter and the object is never built.
        _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
    }

    public global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_RaceTicket Map(
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity entity,
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        // The snapshot must be settled before the helpers run, because each helper takes it as a
        // non-nullable argument for its lookups.
        if (snapshot == null)
        {
            snapshot = _entityStore.CurrentSnapshot;
        }

        // Scalar fields pass straight through. Only race and experience go through lookups, and
        // either comes out null when the entity holds no ID for it.
        return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetCurrentOrder_CurrentOrder_Tickets_RaceTicket(
            firstName: entity.FirstName,
            lastName: entity.LastName,
            driverName: entity.DriverName,
            amount: entity.Amount,
            price: entity.Price,
            ticketTypeId: entity.TicketTypeId,
            eventId: entity.EventId,
            race: MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(entity.Race, snapshot),
            experience: MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(entity.Experience, snapshot)
        );
    }

    /// <summary>
    /// No race ID gives null. An ID named exactly "Race" is fetched from the snapshot as a
    /// RaceEntity and mapped. A missing entity throws GraphQLClientException, and a name such as
    /// "race" or "Circuit" throws NotSupportedException because the comparison is ordinal.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(
        global::StrawberryShake.EntityId? entityId,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
        => !entityId.HasValue
            ? null
            : entityId.Value.Name.Equals("Race", global::System.StringComparison.Ordinal)
                ? _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot)
                : throw new global::System.NotSupportedException();
    /// <summary>
    /// Same pattern for circuits: a null ID gives null, an ID named "Circuit" is fetched and mapped
    /// with the circuit mapper, a missing entity throws GraphQLClientException, and any other name
    /// throws NotSupportedException.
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
    /// Race experiences are inline data rather than references, so they are rebuilt item by item
    /// with no snapshot lookup. A null list returns null, while an empty list returns a new empty
    /// list. Two items give a two-item list in the same order.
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
    /// A null item becomes a null entry instead of being dropped, so output positions match input
    /// positions.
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
        // Only the typename "RaceExperience" is accepted; any other typename throws
        // NotSupportedException.
        if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
        {
            // Both fields are required, and a null in either throws ArgumentNullException. A
            // present Price such as 12.5 is unwrapped to the plain decimal 12.5.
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

    /// <summary>
    /// Same rules as the race helper, applied to experiences: a null ID gives null, an ID named
    /// "Experience" is resolved and mapped, a missing entity throws GraphQLClientException, and any
    /// other name throws NotSupportedException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(
        global::StrawberryShake.EntityId? entityId,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
        => !entityId.HasValue
            ? null
            : entityId.Value.Name.Equals("Experience", global::System.StringComparison.Ordinal)
                ? _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId.Value) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot)
                : throw new global::System.NotSupportedException();
    /// <summary>
    /// Unlike the race-experience list, this list is non-nullable. A null list throws
    /// ArgumentNullException instead of returning null, and each item must map to a non-null icon.
    /// An empty list gives an empty result.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
        global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list == null)
        {
            throw new global::System.ArgumentNullException();
        }
        var newList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
        foreach (var item in list)
        {
            newList.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(item, snapshot));
        }
        return newList;
    }

    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons result;
        // Icons are inline data checked by typename, and only "ExperienceIcon" is accepted.
        if (data.__typename.Equals(
                "ExperienceIcon",
                global::System.StringComparison.Ordinal))
        {
            // Key and Icon are both required; a null in either throws ArgumentNullException before
            // the icon is built.
            result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                    key: data.Key is null ? throw new global::System.ArgumentNullException() : data.Key,
                    icon: data.Icon is null ? throw new global::System.ArgumentNullException() : data.Icon
                );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return result;
    }

    /// <summary>
    /// Same rules as the options-icon list, but it produces the info-icon type. The input element
    /// type is the same ExperienceIconData, so one icon data object can feed either list.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
        global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list == null)
        {
            throw new global::System.ArgumentNullException();
        }
        var newList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
        foreach (var item in list)
        {
            newList.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(item, snapshot));
        }
        return newList;
    }

    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
        global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons result;
        // Only the typename "ExperienceIcon" is accepted; any other typename throws
        // NotSupportedException.
        if (data.__typename.Equals(
                "ExperienceIcon",
                global::System.StringComparison.Ordinal))
        {
            // A null Key or Icon throws ArgumentNullException.
            result = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                    key: data.Key is null ? throw new global::System.ArgumentNullException() : data.Key,
                    icon: data.Icon is null ? throw new global::System.ArgumentNullException() : data.Icon
                );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return result;
    }

    /// <summary>
    /// Groups are held as a non-nullable list of entity IDs, and a null list throws
    /// ArgumentNullException. IDs are resolved in order, so three IDs give three groups. Any ID
    /// that cannot be resolved aborts the whole list with an exception.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
        global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
        global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list == null)
        {
            throw new global::System.ArgumentNullException();
        }
        var newList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
        foreach (var item in list)
        {
            newList.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(item, snapshot));
        }
        return newList;
    }

    /// <summary>
    /// The ID here is not nullable, so there is no null branch. An ID named "ExperienceGroup" is
    /// fetched and mapped, a missing entity throws GraphQLClientException, and any other name
    /// throws NotSupportedException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        => entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal)
                ? _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot)
                : throw new global::System.NotSupportedException();
}

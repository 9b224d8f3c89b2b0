using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State;

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicketFromRaceTicketEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket>
{

    private readonly global::StrawberryShake.IEntityStore _entityStore;

    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper;

    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;

    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper;

    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;

    public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicketFromRaceTicketEntityMapper(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Experience> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
    {
        _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
    }

    public global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        snapshot ??= _entityStore.CurrentSnapshot;
        return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_RaceTicket(
            entity.FirstName,
            entity.LastName,
            entity.DriverName,
            entity.Amount,
            entity.Price,
            entity.TicketTypeId,
            entity.EventId,
            MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(entity.Race, snapshot),
            MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(entity.Experience, snapshot));
    }

    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (entityId is null)
        {
            return null;
        }

        if (entityId.Value.Name.Equals("Race", global::System.StringComparison.Ordinal))
        {
            var entity = snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId.Value);
            return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceFromRaceEntityMapper.Map(entity ?? throw new global::StrawberryShake.GraphQLClientException(), default);
        }
        else
        {
            throw new NotSupportedException();
        }
    }

    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (entityId is null)
        {
            return null;
        }

        if (entityId.Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
        {
            var entity = snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId.Value);
            return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(entity ?? throw new global::StrawberryShake.GraphQLClientException(), default);
        }
        else
        {
            throw new NotSupportedException();
        }
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list == null)
        {
            return null;
        }

        var values = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?>();
        foreach (var value in list)
        {
            values.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(value, snapshot));
        }

        return values;
    }

    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (data is null)
        {
            return null;
        }

        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences value;

        if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) ?? false)
        {
            value = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(
                data.ExperienceId ?? throw new global::System.ArgumentNullException(),
                // since we allow partial results we need to allow nulls
                // as well since we cannot guarantee that a non-null value was
                // fetched.
                (global::System.Decimal?)data.Price ?? throw new global::System.ArgumentNullException());
        }
        else
        {
            throw new NotSupportedException();
        }

        return value;
    }

    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience(global::StrawberryShake.EntityId? entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (entityId is null)
        {
            return null;
        }

        if (entityId.Value.Name.Equals("Experience", global::System.StringComparison.Ordinal))
        {
            var entity = snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId.Value);
            return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper.Map(entity ?? throw new global::StrawberryShake.GraphQLClientException(), default);
        }
        else
        {
            throw new NotSupportedException();
        }
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list == null)
        {
            throw new global::System.ArgumentNullException();
        }

        var values = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();
        foreach (var value in list)
        {
            values.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(value, snapshot));
        }

        return values;
    }

    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons value;

        if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
        {
            value = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                data.Key ?? throw new global::System.ArgumentNullException(),
                data.Icon ?? throw new global::System.ArgumentNullException());
        }
        else
        {
            throw new NotSupportedException();
        }

        return value;
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list == null)
        {
            throw new global::System.ArgumentNullException();
        }

        var values = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();
        foreach (var value in list)
        {
            values.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(value, snapshot));
        }

        return values;
    }

    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons value;

        if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
        {
            value = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                data.Key ?? throw new global::System.ArgumentNullException(),
                data.Icon ?? throw new global::System.ArgumentNullException());
        }
        else
        {
            throw new NotSupportedException();
        }

        return value;
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        if (list == null)
        {
            throw new global::System.ArgumentNullException();
        }

        var values = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();
        foreach (var value in list)
        {
            values.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(value, snapshot));
        }

        return values;
    }

    private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
    {
        global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups value;

        if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
        {
            var entity = snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId);
            value = _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(entity ?? throw new global::StrawberryShake.GraphQLClientException(), default);
        }
        else
        {
            throw new NotSupportedException();
        }

        return value;
    }
}

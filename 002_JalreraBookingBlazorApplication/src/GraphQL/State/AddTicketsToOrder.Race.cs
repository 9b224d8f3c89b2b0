using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.GraphQL.State;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State;

[System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
public class AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_RaceFromRaceEntityMapper : global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race>
{

    private readonly global::StrawberryShake.IEntityStore _entityStore;

    private readonly global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;

    public AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_RaceFromRaceEntityMapper(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityMapper<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity, global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper)
    {
        _entityStore = entityStore ?? throw new System.ArgumentNullException(nameof(entityStore));
        _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ?? throw new System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
    }

    public global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race Map(global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        snapshot ??= _entityStore.CurrentSnapshot;
        return new global::Jalrera.Booking.Blazor.Application.GraphQL.AddTicketsToOrder_Orders_AddTicketsToOrder_Order_Tickets_Race_Race(
            entity.Id,
            entity.FreeCapacity,
            entity.MaximumCapacity,
            entity.Start,
            entity.End,
            entity.Difficulty,
            entity.LowCapacity,
            MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(entity.Circuit, snapshot),
            MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(entity.RaceExperiences, snapshot));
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
}

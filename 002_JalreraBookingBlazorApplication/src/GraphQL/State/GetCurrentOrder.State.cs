/*
 * Turns the JSON data of a current-order query response into normalized entities in a
 * StrawberryShake entity store and returns a result info that points at the root order. BuildData
 * opens one store update session and passes the "currentOrder" element to the Order updater. That
 * updater walks tickets, races, circuits, experiences, groups, order products, products and the
 * location, writes each object that has an entity id into the session, and adds every id it parses
 * to a shared set. Objects without ids, such as race experiences and icons, are built inline as
 * data records inside their parent entity. Scalars go through leaf parsers looked up once in the
 * constructor. Nullable fields become null when they are missing or JSON null, and required fields
 * throw.
 */
#pragma warning disable GQLSSG0009

using StrawberryShake.Json;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State;

/// <summary>
/// Result builder for the current-order operation: BuildData stores the response entities, and
/// ResultDataFactory is the factory the base OperationResultBuilder is given for the typed
/// IGetCurrentOrderResult.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
public class GetCurrentOrderBuilder 
    : global::StrawberryShake.OperationResultBuilder<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult>
{
    /// <summary>
    /// Receives every entity parsed from a response; all writes go through the single update
    /// session opened in BuildData.
    /// </summary>
    private readonly global::StrawberryShake.IEntityStore _entityStore;
    /// <summary>
    /// Turns a JSON object into an EntityId; the id's Name chooses which entity type each updater
    /// builds, and a name it doesn't handle ends in NotSupportedException.
    /// </summary>
    private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
    /// <summary>
    /// Maps the Difficulty scalar's string form to the Difficulty type; it is used only for a
    /// race's required difficulty field.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty> _difficultyParser;
    /// <summary>
    /// Used for every string field, including id fields read as plain strings, and for the string
    /// arrays.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
    /// <summary>
    /// Used for the order's agreement flags and for the required hasDifficulty and visible flags.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;
    /// <summary>
    /// Used for every price field on orders, tickets, experiences, race experiences and products.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Decimal, global::System.Decimal> _decimalParser;
    /// <summary>
    /// The DateTime scalar is read from JSON as a string and parsed into DateTimeOffset; used for
    /// the order's expiresAt and a race's start and end.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.DateTimeOffset> _dateTimeParser;
    /// <summary>
    /// Used for amounts, capacities, sort orders and the integer ids of order products.
    /// </summary>
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
    private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;

    /// <summary>
    /// All four dependencies are required. Each leaf parser is looked up by its GraphQL scalar
    /// name, and a missing one throws ArgumentException here, so a misconfigured resolver fails
    /// when the builder is created rather than partway through reading a response.
    /// </summary>
    public GetCurrentOrderBuilder(
        global::StrawberryShake.IEntityStore entityStore,
        global::StrawberryShake.IEntityIdSerializer idSerializer,
        global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult> resultDataFactory,
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        // The three injected services are null-checked directly, while the parsers below are
        // checked through the resolver's result.
        _entityStore = entityStore ?? 
            throw new global::System.ArgumentNullException(nameof(entityStore));
        _idSerializer = idSerializer ?? 
            throw new global::System.ArgumentNullException(nameof(idSerializer));
        ResultDataFactory = resultDataFactory ??
            throw new global::System.ArgumentNullException(nameof(resultDataFactory));

        // The string argument must match the scalar name the serializer is registered under. The
        // type arguments give the JSON-side type and the runtime type, here string in and
        // Difficulty out.
        _difficultyParser = 
            serializerResolver.GetLeafValueParser<global::System.String, global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty>("Difficulty") ?? 
            throw new global::System.ArgumentException("No serializer for type `Difficulty` found.");
        _stringParser = 
            serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? 
            throw new global::System.ArgumentException("No serializer for type `String` found.");
        _booleanParser = 
            serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ?? 
            throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        _decimalParser = 
            serializerResolver.GetLeafValueParser<global::System.Decimal, global::System.Decimal>("Decimal") ?? 
            throw new global::System.ArgumentException("No serializer for type `Decimal` found.");
        _dateTimeParser = 
            serializerResolver.GetLeafValueParser<global::System.String, global::System.DateTimeOffset>("DateTime") ?? 
            throw new global::System.ArgumentException("No serializer for type `DateTime` found.");
        _intParser = 
            serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ?? 
            throw new global::System.ArgumentException("No serializer for type `Int` found.");
        _iDParser = 
            serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? 
            throw new global::System.ArgumentException("No serializer for type `ID` found.");
    }

    /// <summary>
    /// Set once in the constructor and exposed to the base class for building the typed result from
    /// the info that BuildData returns.
    /// </summary>
    protected override global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult> ResultDataFactory { get; }

    /// <summary>
    /// Reads the response data object, writes every entity it contains into the store within one
    /// update session, and returns the ids and version needed to reach those entities again from
    /// store state.
    /// </summary>
    protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
        global::System.Text.Json.JsonElement obj)
    {
        // Collects each entity id met during the walk, both root and nested. Because it is a
        // HashSet, an object that appears twice, such as one race referenced by two tickets, is
        // recorded once.
        var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
        // Assigned inside the update callback. The null-forgiving initializer only satisfies
        // nullable analysis, and snapshot is read after Update returns, so the code relies on the
        // callback having run by then.
        global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
        // Stays default until the callback parses the root. The root updater throws instead of
        // returning null, so an update that completes has always assigned it.
        global::StrawberryShake.EntityId currentOrderId = default;
        // Every SetEntity call from the recursive walk goes through this one session, so all
        // entities of the response belong to the same update.
        _entityStore.Update(session =>
        {
            // A missing or null currentOrder field throws ArgumentNullException inside the root
            // updater, because this path treats the order as required.
            currentOrderId = Update_NonNullableIGetCurrentOrder_CurrentOrderEntity(session, obj.GetPropertyOrNull("currentOrder"), entityIds);
            // Taken after the walk, once all writes of this response are in the session, so the
            // version reflects them.
            snapshot = session.CurrentSnapshot;
        });
        // The info holds the root id, the id set and the snapshot version, not the entity objects
        // themselves.
        return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetCurrentOrderResultInfo(currentOrderId, entityIds, snapshot.Version);
    }
    /// <summary>
    /// Parses the root order object into an OrderEntity keyed by its id and returns that id. Unlike
    /// most updaters here it returns a non-nullable EntityId, so a missing order is an error rather
    /// than a null reference.
    /// </summary>
    private global::StrawberryShake.EntityId Update_NonNullableIGetCurrentOrder_CurrentOrderEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        // The two checks differ: obj is null means the field lookup produced no element, while
        // ValueKind Null is an explicit JSON null. Both mean there is no order.
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        // The id serializer reads the object's identifying fields, and the resulting Name must be
        // Order or the default branch throws.
        global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
        // Recorded before the type check. If the switch then throws, the set is lost along with
        // the rest of the failed BuildData call.
        entityIds.Add(entityId);
        switch (entityId.Name)
        {
            case "Order":
            {
                // Both branches build the entity entirely from the JSON, so an order already in
                // the store is replaced as a whole, and the entity found by the lookup is not
                // read.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity>(entityId, out var entity))
                {
                    // Arguments are evaluated left to right, so tickets, order products and the
                    // location are written to the session before the order itself, and the order
                    // stores only their ids. The required fields firstName, lastName, email and
                    // price throw when missing, and the other scalars become null. Example: a
                    // response with "company": null and "price": 49.5 gives Company null and Price
                    // 49.5m.
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity(Deserialize_String(obj.GetPropertyOrNull("status")), Deserialize_NonNullableString(obj.GetPropertyOrNull("firstName")), Deserialize_NonNullableString(obj.GetPropertyOrNull("lastName")), Deserialize_NonNullableString(obj.GetPropertyOrNull("email")), Deserialize_String(obj.GetPropertyOrNull("company")), Deserialize_String(obj.GetPropertyOrNull("phone")), Deserialize_String(obj.GetPropertyOrNull("city")), Deserialize_String(obj.GetPropertyOrNull("street")), Deserialize_String(obj.GetPropertyOrNull("postalCode")), Deserialize_String(obj.GetPropertyOrNull("houseNumber")), Deserialize_Boolean(obj.GetPropertyOrNull("agreeNewsLetter")), Deserialize_Boolean(obj.GetPropertyOrNull("agreeTermsAndConditions")), Deserialize_Boolean(obj.GetPropertyOrNull("informCheapSecondRace")), Deserialize_String(obj.GetPropertyOrNull("country")), Deserialize_String(obj.GetPropertyOrNull("vat")), Deserialize_String(obj.GetPropertyOrNull("coC")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")), Deserialize_DateTimeOffset(obj.GetPropertyOrNull("expiresAt")), Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(session, obj.GetPropertyOrNull("tickets"), entityIds), Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(session, obj.GetPropertyOrNull("orderProducts"), entityIds), Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(session, obj.GetPropertyOrNull("location"), entityIds), Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("voucherCodes")), Deserialize_String(obj.GetPropertyOrNull("checkoutId")), Deserialize_String(obj.GetPropertyOrNull("sellerId"))));
                }
                else
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity(Deserialize_String(obj.GetPropertyOrNull("status")), Deserialize_NonNullableString(obj.GetPropertyOrNull("firstName")), Deserialize_NonNullableString(obj.GetPropertyOrNull("lastName")), Deserialize_NonNullableString(obj.GetPropertyOrNull("email")), Deserialize_String(obj.GetPropertyOrNull("company")), Deserialize_String(obj.GetPropertyOrNull("phone")), Deserialize_String(obj.GetPropertyOrNull("city")), Deserialize_String(obj.GetPropertyOrNull("street")), Deserialize_String(obj.GetPropertyOrNull("postalCode")), Deserialize_String(obj.GetPropertyOrNull("houseNumber")), Deserialize_Boolean(obj.GetPropertyOrNull("agreeNewsLetter")), Deserialize_Boolean(obj.GetPropertyOrNull("agreeTermsAndConditions")), Deserialize_Boolean(obj.GetPropertyOrNull("informCheapSecondRace")), Deserialize_String(obj.GetPropertyOrNull("country")), Deserialize_String(obj.GetPropertyOrNull("vat")), Deserialize_String(obj.GetPropertyOrNull("coC")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")), Deserialize_DateTimeOffset(obj.GetPropertyOrNull("expiresAt")), Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(session, obj.GetPropertyOrNull("tickets"), entityIds), Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(session, obj.GetPropertyOrNull("orderProducts"), entityIds), Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(session, obj.GetPropertyOrNull("location"), entityIds), Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("voucherCodes")), Deserialize_String(obj.GetPropertyOrNull("checkoutId")), Deserialize_String(obj.GetPropertyOrNull("sellerId"))));
                }
                // Returning the id rather than the entity lets BuildData put the root reference
                // into the result info.
                return entityId;
            }

            // Any other type name, for example an id whose Name is Ticket, is rejected.
            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Nullable string reader: no element or JSON null gives null, and otherwise the JSON string
    /// goes through the String scalar parser. A non-string value such as 5 makes GetString throw
    /// InvalidOperationException.
    /// </summary>
    private global::System.String? Deserialize_String(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        return _stringParser.Parse(obj.Value.GetString()!);
    }

    /// <summary>
    /// Required string reader used for names, emails, ids and array items. It throws
    /// ArgumentNullException where Deserialize_String would return null, and the exception leaves
    /// the whole BuildData call.
    /// </summary>
    private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _stringParser.Parse(obj.Value.GetString()!);
    }

    /// <summary>
    /// Nullable boolean. GetBoolean throws InvalidOperationException for anything but a JSON true
    /// or false, so the quoted string "true" is not accepted.
    /// </summary>
    private global::System.Boolean? Deserialize_Boolean(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        return _booleanParser.Parse(obj.Value.GetBoolean());
    }

    /// <summary>
    /// Required decimal used for every price. GetDecimal reads the JSON number text directly, so
    /// 19.99 becomes 19.99m without binary rounding, while a quoted "19.99" throws
    /// InvalidOperationException.
    /// </summary>
    private global::System.Decimal Deserialize_NonNullableDecimal(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _decimalParser.Parse(obj.Value.GetDecimal());
    }

    /// <summary>
    /// Nullable date-time read as a string and passed to the DateTime scalar parser; used for the
    /// order's expiresAt, which may be absent.
    /// </summary>
    private global::System.DateTimeOffset? Deserialize_DateTimeOffset(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }

    /// <summary>
    /// Reads the order's tickets array into a list of entity ids. A missing or null array gives
    /// null and an empty array gives an empty list, so the two stay distinct, and a null element
    /// becomes a null entry at the same index.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        var list = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId?>();
        // EnumerateArray throws InvalidOperationException if the field holds an object or a scalar
        // instead of an array.
        foreach (var element in obj.Value.EnumerateArray())
        {
            list.Add(Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntity(session, element, entityIds));
        }
        return list;
    }
    /// <summary>
    /// Stores one ticket as a RaceTicketEntity and returns its id, or returns null for a null
    /// element. Because arguments are evaluated left to right, the nested race and experience are
    /// written first, and the ticket keeps only their ids.
    /// </summary>
    private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
        entityIds.Add(entityId);
        switch (entityId.Name)
        {
            case "RaceTicket":
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId, out var entity))
                {
                    // firstName, lastName, driverName and price are required, while amount,
                    // ticketTypeId and eventId may be null. Example: a ticket with "amount": 2 and
                    // no race field stores Amount 2 and a null race id.
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("firstName")), Deserialize_NonNullableString(obj.GetPropertyOrNull("lastName")), Deserialize_NonNullableString(obj.GetPropertyOrNull("driverName")), Deserialize_Int32(obj.GetPropertyOrNull("amount")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")), Deserialize_String(obj.GetPropertyOrNull("ticketTypeId")), Deserialize_String(obj.GetPropertyOrNull("eventId")), Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(session, obj.GetPropertyOrNull("race"), entityIds), Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(session, obj.GetPropertyOrNull("experience"), entityIds)));
                }
                else
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("firstName")), Deserialize_NonNullableString(obj.GetPropertyOrNull("lastName")), Deserialize_NonNullableString(obj.GetPropertyOrNull("driverName")), Deserialize_Int32(obj.GetPropertyOrNull("amount")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")), Deserialize_String(obj.GetPropertyOrNull("ticketTypeId")), Deserialize_String(obj.GetPropertyOrNull("eventId")), Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(session, obj.GetPropertyOrNull("race"), entityIds), Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(session, obj.GetPropertyOrNull("experience"), entityIds)));
                }
                return entityId;
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Nullable int. GetInt32 throws FormatException when the number does not fit Int32, such as
    /// 3000000000, or has a fraction, such as 2.5.
    /// </summary>
    private global::System.Int32? Deserialize_Int32(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        return _intParser.Parse(obj.Value.GetInt32());
    }

    /// <summary>
    /// Stores a race referenced by a ticket. Capacities, start, end, difficulty and lowCapacity are
    /// all required, so a race that lacks any of them makes the whole read fail. The circuit
    /// becomes its own entity id, while race experiences are kept inline as data records inside the
    /// race.
    /// </summary>
    private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
        entityIds.Add(entityId);
        switch (entityId.Name)
        {
            case "Race":
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId, out var entity))
                {
                    // The race's id is also read here as a plain required string field, in
                    // addition to being part of the EntityId parsed above.
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("freeCapacity")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("maximumCapacity")), Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("start")), Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("end")), Deserialize_NonNullableDifficulty(obj.GetPropertyOrNull("difficulty")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("lowCapacity")), Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(session, obj.GetPropertyOrNull("circuit"), entityIds), Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(obj.GetPropertyOrNull("raceExperiences"))));
                }
                else
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("freeCapacity")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("maximumCapacity")), Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("start")), Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("end")), Deserialize_NonNullableDifficulty(obj.GetPropertyOrNull("difficulty")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("lowCapacity")), Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(session, obj.GetPropertyOrNull("circuit"), entityIds), Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(obj.GetPropertyOrNull("raceExperiences"))));
                }
                return entityId;
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required int used for capacities, sort orders and order-product ids; a JSON null throws
    /// instead of yielding 0.
    /// </summary>
    private global::System.Int32 Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _intParser.Parse(obj.Value.GetInt32());
    }
    /// <summary>
    /// Required date-time for a race's start and end. The value must be a JSON string, because
    /// GetString is called before the scalar parser.
    /// </summary>
    private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _dateTimeParser.Parse(obj.Value.GetString()!);
    }
    /// <summary>
    /// Required Difficulty: the JSON string is passed to the Difficulty parser, which decides how
    /// unknown names are handled.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Deserialize_NonNullableDifficulty(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _difficultyParser.Parse(obj.Value.GetString()!);
    }
    /// <summary>
    /// Stores a circuit, which carries only a required name, and returns its id so that the race
    /// can refer to it.
    /// </summary>
    private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
        entityIds.Add(entityId);
        switch (entityId.Name)
        {
            case "Circuit":
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId, out var entity))
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("name"))));
                }
                else
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("name"))));
                }
                return entityId;
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Builds the race's experiences as an inline list of data records. They have no entity id, so
    /// nothing is added to entityIds or written to the session. A missing or null field gives null,
    /// and a null element gives a null entry.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        var list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>();
        foreach (var element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(element));
        }
        return list;
    }

    /// <summary>
    /// Chooses the record type from the __typename field. JsonElement.GetProperty throws
    /// KeyNotFoundException when __typename is absent, and any name other than RaceExperience
    /// throws NotSupportedException.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        switch (obj.Value.GetProperty("__typename").GetString())
        {
            case "RaceExperience":
            {
                // The type name is passed as a constant because only this case reaches the line;
                // experienceId and price are both required.
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData("RaceExperience", Deserialize_NonNullableString(obj.GetPropertyOrNull("experienceId")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")));
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Stores the experience linked to a ticket. A missing optionsIcons, infoIcons, faqItems,
    /// atmosphereImages, sortOrder, hasDifficulty or groups field throws, while the two image URLs
    /// and alsoShowExperienceId may be null. Groups are stored as their own entities before the
    /// experience, which keeps only their ids.
    /// </summary>
    private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
        entityIds.Add(entityId);
        switch (entityId.Name)
        {
            case "Experience":
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId, out var entity))
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableString(obj.GetPropertyOrNull("vivenuTicketTypeName")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")), Deserialize_String(obj.GetPropertyOrNull("thumbnailImageUrl")), Deserialize_String(obj.GetPropertyOrNull("bannerImageUrl")), Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(obj.GetPropertyOrNull("optionsIcons")), Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(obj.GetPropertyOrNull("infoIcons")), Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("faqItems")), Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("atmosphereImages")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("sortOrder")), Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("hasDifficulty")), Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(session, obj.GetPropertyOrNull("groups"), entityIds), Deserialize_String(obj.GetPropertyOrNull("alsoShowExperienceId"))));
                }
                else
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableString(obj.GetPropertyOrNull("vivenuTicketTypeName")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")), Deserialize_String(obj.GetPropertyOrNull("thumbnailImageUrl")), Deserialize_String(obj.GetPropertyOrNull("bannerImageUrl")), Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(obj.GetPropertyOrNull("optionsIcons")), Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(obj.GetPropertyOrNull("infoIcons")), Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("faqItems")), Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("atmosphereImages")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("sortOrder")), Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("hasDifficulty")), Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(session, obj.GetPropertyOrNull("groups"), entityIds), Deserialize_String(obj.GetPropertyOrNull("alsoShowExperienceId"))));
                }
                return entityId;
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required icon list: a missing or null field throws, an empty array gives an empty list, and
    /// each element must be a non-null ExperienceIcon object.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        var list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>();
        foreach (var element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(element));
        }
        return list;
    }

    /// <summary>
    /// Uses the same __typename dispatch as the race experiences, but a null element throws here
    /// because the list items are non-nullable.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        switch (obj.Value.GetProperty("__typename").GetString())
        {
            case "ExperienceIcon":
            {
                // Both key and icon are required strings.
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData("ExperienceIcon", Deserialize_NonNullableString(obj.GetPropertyOrNull("key")), Deserialize_NonNullableString(obj.GetPropertyOrNull("icon")));
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Reads infoIcons under the same rules as optionsIcons, producing ExperienceIconData records
    /// that the experience holds inline.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        var list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>();
        foreach (var element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(element));
        }
        return list;
    }

    /// <summary>
    /// Builds one info icon; it takes the same steps as the options-icon reader and is called only
    /// from the infoIcons list.
    /// </summary>
    private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        switch (obj.Value.GetProperty("__typename").GetString())
        {
            case "ExperienceIcon":
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData("ExperienceIcon", Deserialize_NonNullableString(obj.GetPropertyOrNull("key")), Deserialize_NonNullableString(obj.GetPropertyOrNull("icon")));
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Required list of required strings, used for faqItems and atmosphereImages. For example,
    /// ["a", null] throws ArgumentNullException on the second element.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::System.String> Deserialize_NonNullableStringNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        var list = new global::System.Collections.Generic.List<global::System.String>();
        foreach (var element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableString(element));
        }
        return list;
    }

    /// <summary>
    /// Required boolean used for hasDifficulty and a group's visible flag; a null throws rather
    /// than defaulting to false.
    /// </summary>
    private global::System.Boolean Deserialize_NonNullableBoolean(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        return _booleanParser.Parse(obj.Value.GetBoolean());
    }

    /// <summary>
    /// Required list of group entities. Each element is stored through the group updater, and its
    /// id is kept in array order so the experience can list its groups by id.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        var list = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId>();
        foreach (var element in obj.Value.EnumerateArray())
        {
            list.Add(Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntity(session, element, entityIds));
        }
        return list;
    }
    /// <summary>
    /// Stores one ExperienceGroup. Unlike the ticket-level updaters it throws on a null element,
    /// because the list items are non-nullable. id, sortOrder and visible are required, while image
    /// and mobileImage may be null.
    /// </summary>
    private global::StrawberryShake.EntityId Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            throw new global::System.ArgumentNullException();
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            throw new global::System.ArgumentNullException();
        }
        global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
        entityIds.Add(entityId);
        switch (entityId.Name)
        {
            case "ExperienceGroup":
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId, out var entity))
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("sortOrder")), Deserialize_String(obj.GetPropertyOrNull("image")), Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("visible")), Deserialize_String(obj.GetPropertyOrNull("mobileImage"))));
                }
                else
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("sortOrder")), Deserialize_String(obj.GetPropertyOrNull("image")), Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("visible")), Deserialize_String(obj.GetPropertyOrNull("mobileImage"))));
                }
                return entityId;
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Reads orderProducts the same way as the tickets array: a missing or null field gives null,
    /// and null items stay as null ids.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        var list = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId?>();
        foreach (var element in obj.Value.EnumerateArray())
        {
            list.Add(Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntity(session, element, entityIds));
        }
        return list;
    }
    /// <summary>
    /// Stores one OrderProduct with a required integer id, productId, orderId and amount. The
    /// linked product is stored first and then referenced by id.
    /// </summary>
    private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
        entityIds.Add(entityId);
        switch (entityId.Name)
        {
            case "OrderProduct":
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId, out var entity))
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity(Deserialize_NonNullableInt32(obj.GetPropertyOrNull("id")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("productId")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("orderId")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("amount")), Deserialize_String(obj.GetPropertyOrNull("productVariantId")), Deserialize_String(obj.GetPropertyOrNull("eventId")), Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(session, obj.GetPropertyOrNull("product"), entityIds)));
                }
                else
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity(Deserialize_NonNullableInt32(obj.GetPropertyOrNull("id")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("productId")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("orderId")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("amount")), Deserialize_String(obj.GetPropertyOrNull("productVariantId")), Deserialize_String(obj.GetPropertyOrNull("eventId")), Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(session, obj.GetPropertyOrNull("product"), entityIds)));
                }
                return entityId;
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Stores the product behind an order product. Only id, price and key are read from this
    /// response; the rest of the ProductEntity is filled in below.
    /// </summary>
    private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
        entityIds.Add(entityId);
        switch (entityId.Name)
        {
            case "Product":
            {
                // When the product is already in the store, the fields this response lacks are
                // copied from the stored entity, so values held there survive. Example: a stored
                // product with MaxAmount 4 keeps MaxAmount 4 while its price is updated from this
                // response.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId, out var entity))
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")), Deserialize_NonNullableString(obj.GetPropertyOrNull("key")), entity.ImageUrl, entity.MaxAmount, entity.LocationProducts, entity.ExperienceProducts));
                }
                else
                {
                    // A product seen for the first time gets default for the image URL, the
                    // maximum amount and both product lists, because this response provides none
                    // of them.
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")), Deserialize_NonNullableString(obj.GetPropertyOrNull("key")), default, default, default, default));
                }
                return entityId;
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Stores the order's location. id, name and sortOrder are required, and the contact, media and
    /// seller fields may be null. A missing location gives a null id on the order rather than an
    /// error.
    /// </summary>
    private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(global::StrawberryShake.IEntityStoreUpdateSession session, global::System.Text.Json.JsonElement? obj, global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
        entityIds.Add(entityId);
        switch (entityId.Name)
        {
            case "Location":
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId, out var entity))
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableString(obj.GetPropertyOrNull("name")), Deserialize_String(obj.GetPropertyOrNull("externalBookingUrl")), Deserialize_String(obj.GetPropertyOrNull("phoneNumber")), Deserialize_String(obj.GetPropertyOrNull("email")), Deserialize_String(obj.GetPropertyOrNull("imageUrl")), Deserialize_String(obj.GetPropertyOrNull("videoUrl")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("sortOrder")), Deserialize_String(obj.GetPropertyOrNull("sellerId"))));
                }
                else
                {
                    session.SetEntity(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableString(obj.GetPropertyOrNull("name")), Deserialize_String(obj.GetPropertyOrNull("externalBookingUrl")), Deserialize_String(obj.GetPropertyOrNull("phoneNumber")), Deserialize_String(obj.GetPropertyOrNull("email")), Deserialize_String(obj.GetPropertyOrNull("imageUrl")), Deserialize_String(obj.GetPropertyOrNull("videoUrl")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("sortOrder")), Deserialize_String(obj.GetPropertyOrNull("sellerId"))));
                }
                return entityId;
            }

            default:
                throw new global::System.NotSupportedException();
        }
    }

    /// <summary>
    /// Reads voucherCodes. A missing or null field yields null and an empty array yields an empty
    /// list, so having no field and having no codes stay distinct.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::System.String?>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
    {
        if (obj is null)
        {
            return null;
        }
        if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
        {
            return null;
        }
        var list = new global::System.Collections.Generic.List<global::System.String?>();
        foreach (var element in obj.Value.EnumerateArray())
        {
            list.Add(Deserialize_NonNullableString(element));
        }
        return list;
    }

}

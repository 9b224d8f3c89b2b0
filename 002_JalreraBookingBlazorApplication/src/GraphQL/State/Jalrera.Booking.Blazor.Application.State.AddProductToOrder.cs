/*
 * Turns the JSON data of an add-product-to-order mutation response into entity-store records and a
 * small result object. BuildData opens one entity-store update session and walks orders, then
 * addProductToOrder (an Order), then below it tickets, races, circuits, experiences, groups, order
 * products, products and location. Each object that has an entity id is written into the session,
 * and its id is added to one shared set. Race experiences and icons have no id and are built
 * inline as data objects. Scalars go through parsers resolved once in the constructor. The result
 * holds the orders data, the collected ids and the snapshot version after all writes.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// A strongly typed operation result data builder.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrderBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult>
    {
        /// <summary>
        /// Normalized store the response is written into. BuildData touches it only through a
        /// single Update call, so all writes of one response share one session and are followed by
        /// one snapshot read.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Reads the entity id from a JSON object. Every Update_ method calls it before checking
        /// the type name, so the id is recorded in the id set even when the name then fails the
        /// check and NotSupportedException follows.
        /// </summary>
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Each leaf parser pairs the JSON-side type with the runtime type. This one turns the
        /// string value of a difficulty field into a Difficulty value for RaceEntity.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty> _difficultyParser;
        /// <summary>
        /// String-to-String parser behind every string helper, including the elements of string
        /// arrays.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::System.String> _stringParser;
        /// <summary>
        /// Applied after JsonElement.GetBoolean, so a JSON value that is not true or false throws
        /// before this parser is reached.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.Boolean,
            global::System.Boolean> _booleanParser;
        /// <summary>
        /// Applied after JsonElement.GetDecimal. It is used for every price field, and all of them
        /// are read as required here.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.Decimal,
            global::System.Decimal> _decimalParser;
        /// <summary>
        /// Takes the raw JSON string rather than a parsed date, so the accepted text format is
        /// decided entirely by the parser registered under DateTime.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::System.DateTimeOffset> _dateTimeParser;
        /// <summary>
        /// Applied after JsonElement.GetInt32, which throws FormatException for numbers with a
        /// fraction or outside the Int32 range, for example 2.5 or 3000000000.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.Int32,
            global::System.Int32> _intParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            global::System.String,
            global::System.String> _iDParser;

        /// <summary>
        /// Requires the store, the id serializer and the result factory to be non-null. It also
        /// requires the resolver to supply every scalar parser the walk uses. Any gap throws here,
        /// at construction, rather than while a response is halfway through being written into the
        /// store.
        /// </summary>
        public AddProductToOrderBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Each throw expression lets a field be validated and assigned in one statement; the
            // exception names the offending parameter.
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Parsers are looked up by GraphQL scalar name. A null lookup result becomes an
            // ArgumentException that names the scalar it could not find.
            _difficultyParser = serializerResolver.GetLeafValueParser<global::System.String,
                global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty>("Difficulty") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Difficulty` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String,
                global::System.String>("String") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean,
                global::System.Boolean>("Boolean") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Boolean` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<global::System.Decimal,
                global::System.Decimal>("Decimal") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Decimal` found.");
            _dateTimeParser = serializerResolver.GetLeafValueParser<global::System.String,
                global::System.DateTimeOffset>("DateTime") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `DateTime` found.");
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32,
                global::System.Int32>("Int") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Int` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String,
                global::System.String>("ID") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");
        }

        /// <summary>
        /// Handed to the OperationResultBuilder base class through this override; this class only
        /// stores it.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrderResult>
                ResultDataFactory { get; }

        /// <summary>
        /// Receives the data element of the response. All parsing happens inside the store update
        /// callback, so entities are written while the JSON is read. The captured locals are read
        /// after Update returns, which relies on the callback having run by then.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            JsonElement obj)
        {
            // Collects the id of every entity met anywhere in the tree. A HashSet keeps one copy
            // when the same entity appears twice; for example, two tickets for the same race add
            // the Race id once.
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            // Assigned inside the callback; null! only quiets the nullable checker until then.
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            // Receives the orders wrapper built inside the callback.
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData? ordersId = null!;

            // One session for the whole response, so the snapshot read at the end reflects every
            // entity written below.
            _entityStore.Update((session) =>
            {
                // orders is required: an absent or null value throws ArgumentNullException out of
                // the callback and out of BuildData.
                ordersId = Deserialize_NonNullableIAddProductToOrder_Orders(
                        session,
                        obj.GetPropertyOrNull("orders"),
                        entityIds);

                // Read only after all writes, so its Version already includes this response's
                // entities.
                snapshot = session.CurrentSnapshot;
                return;
            });

            // The ids in the set belong to the Order and the stored entities below it, not to
            // inline value objects such as race experiences or icons.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddProductToOrderResultInfo(ordersId, entityIds, snapshot.Version);
        }
        /// <summary>
        /// Builds the OrdersMutationData wrapper for the orders field. The value must be present
        /// and non-null and must carry a __typename of OrdersMutation. Its addProductToOrder child
        /// is stored as an entity, so the wrapper holds only the typename and that entity's id, or
        /// null when addProductToOrder is absent or null.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData? Deserialize_NonNullableIAddProductToOrder_Orders(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // An absent property and a JSON null are both errors for this required field.
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetProperty throws KeyNotFoundException when __typename is missing. GetString
            // returns null for a JSON null, which then fails the ordinal comparison below.
            string? __typename = obj.Value.GetProperty("__typename").GetString();

            if ("OrdersMutation".Equals(__typename, global::System.StringComparison.Ordinal))
            {
                // The nested call writes the Order and everything below it into the session before
                // this wrapper is created.
                return new OrdersMutationData(
                    __typename,
                    Update_IAddProductToOrder_Orders_AddProductToOrderEntity(
                        session,
                            obj.GetPropertyOrNull("addProductToOrder"),
                        entityIds));
            }

            // Reached for any other typename, including a null one.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Stores the Order returned by the mutation and returns its id, or null for an absent or
        /// null value. C# evaluates constructor arguments left to right, and the Update_ calls for
        /// tickets, order products and location sit among those arguments, so these child entities
        /// are written before the Order. The Order then refers to them only by id.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrderEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // An absent or null addProductToOrder yields a null id inside OrdersMutationData
            // rather than an error.
            if (obj is null)
            {
                return default;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // The id is parsed and added to the set before the type check, so it lands in the set
            // even if the name turns out not to be Order.
            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // The type name inside the parsed id, not __typename, decides the entity kind; only
            // Order is accepted here.
            if (entityId.Name.Equals("Order", global::System.StringComparison.Ordinal))
            {
                // Looks for a stored Order under this id. For Order, both outcomes build the same
                // entity from the payload alone, so the stored value supplies no field.
                if (session.CurrentSnapshot.TryGetEntity<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity>(
                        entityId,
                        out var current))
                {
                    // Arguments follow the OrderEntity constructor: status, first and last name,
                    // email, contact and address fields, three boolean flags, country, vat, coC,
                    // price, expiresAt, then tickets, order products and location as ids, voucher
                    // codes, checkoutId and sellerId. firstName, lastName, email and price are
                    // required and throw ArgumentNullException when absent or null; the other
                    // scalars fall back to null.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity(
                            Deserialize_String(
                                        obj.GetPropertyOrNull("status")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("firstName")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("lastName")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("email")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("company")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("phone")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("city")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("street")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("postalCode")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("houseNumber")),
                            Deserialize_Boolean(
                                        obj.GetPropertyOrNull("agreeNewsLetter")),
                            Deserialize_Boolean(
                                        obj.GetPropertyOrNull("agreeTermsAndConditions")),
                            Deserialize_Boolean(
                                        obj.GetPropertyOrNull("informCheapSecondRace")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("country")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("vat")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("coC")),
                            Deserialize_NonNullableDecimal(
                                        obj.GetPropertyOrNull("price")),
                            Deserialize_DateTimeOffset(
                                        obj.GetPropertyOrNull("expiresAt")),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(
                                    session,
                                    obj.GetPropertyOrNull("tickets"),
                                    entityIds),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(
                                    session,
                                    obj.GetPropertyOrNull("orderProducts"),
                                    entityIds),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(
                                session,
                                obj.GetPropertyOrNull("location"),
                                entityIds),
                            Deserialize_StringNonNullableArray(
                                        obj.GetPropertyOrNull("voucherCodes")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("checkoutId")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("sellerId"))));
                }
                else
                {
                    // Same argument list as the branch above; a change to the OrderEntity
                    // constructor has to be made in both places.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity(
                            Deserialize_String(
                                        obj.GetPropertyOrNull("status")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("firstName")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("lastName")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("email")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("company")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("phone")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("city")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("street")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("postalCode")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("houseNumber")),
                            Deserialize_Boolean(
                                        obj.GetPropertyOrNull("agreeNewsLetter")),
                            Deserialize_Boolean(
                                        obj.GetPropertyOrNull("agreeTermsAndConditions")),
                            Deserialize_Boolean(
                                        obj.GetPropertyOrNull("informCheapSecondRace")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("country")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("vat")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("coC")),
                            Deserialize_NonNullableDecimal(
                                        obj.GetPropertyOrNull("price")),
                            Deserialize_DateTimeOffset(
                                        obj.GetPropertyOrNull("expiresAt")),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(
                                    session,
                                    obj.GetPropertyOrNull("tickets"),
                                    entityIds),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(
                                    session,
                                    obj.GetPropertyOrNull("orderProducts"),
                                    entityIds),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(
                                session,
                                obj.GetPropertyOrNull("location"),
                                entityIds),
                            Deserialize_StringNonNullableArray(
                                        obj.GetPropertyOrNull("voucherCodes")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("checkoutId")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("sellerId"))
                        ));
                }

                // Only the id travels on into OrdersMutationData; the entity itself lives in the
                // store.
                return entityId;
            }

            // Any other entity name is rejected here, after its id has already been added to the
            // set.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional string: absent or JSON null gives null, and otherwise the string goes through
        /// the String parser. A non-string JSON value such as 5 makes GetString throw
        /// InvalidOperationException.
        /// </summary>
        private string? Deserialize_String(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? null
                : _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required string: absent or JSON null throws ArgumentNullException. It is also used for
        /// each element of the required-element string arrays, so one null element fails the whole
        /// array.
        /// </summary>
        private string Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? throw new global::System.ArgumentNullException()
                : _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional boolean: absent or null gives null, and true or false pass through the Boolean
        /// parser. A string such as "true" makes GetBoolean throw InvalidOperationException.
        /// </summary>
        private bool? Deserialize_Boolean(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? null
                : _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// Required decimal for prices: absent or null throws ArgumentNullException. GetDecimal
        /// parses the JSON number text directly, so 19.99 arrives as exactly 19.99 without going
        /// through a double.
        /// </summary>
        private decimal Deserialize_NonNullableDecimal(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? throw new global::System.ArgumentNullException()
                : _decimalParser.Parse(obj.Value.GetDecimal());
        }

        /// <summary>
        /// Optional timestamp, used for expiresAt: absent or null gives null. Otherwise the JSON
        /// string is handed as-is to the DateTime scalar parser, and GetString throws if the value
        /// is not a string.
        /// </summary>
        private global::System.DateTimeOffset? Deserialize_DateTimeOffset(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? null
                : _dateTimeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Tickets list: absent or null gives a null list, and [] gives an empty list. Each element
        /// is stored as a RaceTicket and replaced by its id in the same order. A null element
        /// becomes a null entry rather than an error.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return null;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId?>();

            // EnumerateArray throws InvalidOperationException if tickets is present but not a JSON
            // array.
            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntity(
                    session,
                    element,
                    entityIds));
            }

            return list;
        }

        /// <summary>
        /// Stores one RaceTicket and returns its id, or null for a null element. Its race and
        /// experience are written as entities of their own before the ticket, and the ticket keeps
        /// only their ids.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return default;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // As with the other entities, the id goes into the set before the type check; a repeat
            // occurrence of the same ticket adds nothing new to the set.
            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only ids whose type name is RaceTicket are accepted; any other name throws
            // NotSupportedException.
            if (entityId.Name.Equals("RaceTicket", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(
                        entityId,
                        out var current))
                {
                    // firstName, lastName, driverName and price are required; amount, ticketTypeId
                    // and eventId may be null. Both branches build the ticket from the payload
                    // only.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("firstName")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("lastName")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("driverName")),
                            Deserialize_Int32(
                                        obj.GetPropertyOrNull("amount")),
                            Deserialize_NonNullableDecimal(
                                        obj.GetPropertyOrNull("price")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("ticketTypeId")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("eventId")),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(
                                session,
                                obj.GetPropertyOrNull("race"),
                                entityIds),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(
                                session,
                                obj.GetPropertyOrNull("experience"),
                                entityIds)));
                }
                else
                {
                    // Identical argument list to the branch above; keep the two in step with the
                    // RaceTicketEntity constructor.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("firstName")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("lastName")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("driverName")),
                            Deserialize_Int32(
                                        obj.GetPropertyOrNull("amount")),
                            Deserialize_NonNullableDecimal(
                                        obj.GetPropertyOrNull("price")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("ticketTypeId")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("eventId")),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(
                                session,
                                obj.GetPropertyOrNull("race"),
                                entityIds),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(
                                session,
                                obj.GetPropertyOrNull("experience"),
                                entityIds)
                        ));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional Int32, used here only for the ticket amount: absent or null gives null, and a
        /// number with a fraction makes GetInt32 throw FormatException.
        /// </summary>
        private int? Deserialize_Int32(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? null
                : _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Stores the Race a ticket points to and returns its id, or null when the ticket has no
        /// race. Capacities, start, end, difficulty and lowCapacity are required. The circuit is
        /// written as its own entity, while race experiences are kept inline as data objects inside
        /// the RaceEntity.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return default;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // Two tickets pointing at the same race both reach this point: the set keeps one id,
            // while SetEntity is called once per occurrence.
            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Accepts only the Race type name.
            if (entityId.Name.Equals("Race", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(
                        entityId,
                        out var current))
                {
                    // The id argument is read as a plain string field of the payload, separately
                    // from the entity id parsed above from the same object.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("freeCapacity")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("maximumCapacity")),
                            Deserialize_NonNullableDateTimeOffset(
                                        obj.GetPropertyOrNull("start")),
                            Deserialize_NonNullableDateTimeOffset(
                                        obj.GetPropertyOrNull("end")),
                            Deserialize_NonNullableDifficulty(
                                        obj.GetPropertyOrNull("difficulty")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("lowCapacity")),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(
                                session,
                                obj.GetPropertyOrNull("circuit"),
                                entityIds),
                            Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
                                        obj.GetPropertyOrNull("raceExperiences"))));
                }
                else
                {
                    // Same arguments as the branch above, in the order of the RaceEntity
                    // constructor.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("freeCapacity")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("maximumCapacity")),
                            Deserialize_NonNullableDateTimeOffset(
                                        obj.GetPropertyOrNull("start")),
                            Deserialize_NonNullableDateTimeOffset(
                                        obj.GetPropertyOrNull("end")),
                            Deserialize_NonNullableDifficulty(
                                        obj.GetPropertyOrNull("difficulty")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("lowCapacity")),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(
                                session,
                                obj.GetPropertyOrNull("circuit"),
                                entityIds),
                            Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
                                obj.GetPropertyOrNull("raceExperiences"))
                        ));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required Int32: absent or null throws ArgumentNullException. A value such as 1.5, or one
        /// above Int32.MaxValue, makes GetInt32 throw FormatException.
        /// </summary>
        private int Deserialize_NonNullableInt32(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? throw new global::System.ArgumentNullException()
                : _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Required timestamp for race start and end: absent or null throws ArgumentNullException;
        /// otherwise the string goes to the DateTime parser.
        /// </summary>
        private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? throw new global::System.ArgumentNullException()
                : _dateTimeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required difficulty: absent or null throws ArgumentNullException; otherwise the JSON
        /// string is converted by the parser registered for the Difficulty scalar.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Deserialize_NonNullableDifficulty(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? throw new global::System.ArgumentNullException()
                : _difficultyParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Stores a race's Circuit, which holds only a required name, and returns its id, or null
        /// when the race has no circuit.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return default;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only the Circuit type name is accepted; others throw after the id is recorded.
            if (entityId.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(
                        entityId,
                        out var current))
                {
                    // Both branches store a CircuitEntity with only the name taken from the
                    // payload.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("name"))));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("name"))
                        ));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// raceExperiences list: absent or null gives null, and each element becomes a
        /// RaceExperienceData value. Nothing here is written to the store and no id is recorded,
        /// because these objects are embedded in the race.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>();

            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
                    element));
            }

            return list;
        }

        /// <summary>
        /// Builds one embedded race experience from __typename, a required experienceId and a
        /// required price. A null element gives a null entry, and a typename other than
        /// RaceExperience throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            // GetProperty throws KeyNotFoundException when the element lacks __typename.
            string? __typename = obj.Value.GetProperty("__typename").GetString();

            if ("RaceExperience".Equals(__typename, global::System.StringComparison.Ordinal))
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData(
                    __typename,
                    Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("experienceId")),
                    Deserialize_NonNullableDecimal(
                            obj.GetPropertyOrNull("price")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Stores the Experience a ticket points to and returns its id, or null when absent. Its
        /// icon lists, faqItems, atmosphereImages, sortOrder, hasDifficulty and groups are all
        /// required, so a null in any of them throws out of BuildData.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return default;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // Recorded in the id set before the Experience type check below.
            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            if (entityId.Name.Equals("Experience", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(
                        entityId,
                        out var current))
                {
                    // id, price, sortOrder and hasDifficulty are required as well;
                    // thumbnailImageUrl, bannerImageUrl and alsoShowExperienceId may be null.
                    // Groups are written as ExperienceGroup entities before the Experience and
                    // referenced by id.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("vivenuTicketTypeName")),
                            Deserialize_NonNullableDecimal(
                                        obj.GetPropertyOrNull("price")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("thumbnailImageUrl")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("bannerImageUrl")),
                            Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
                                        obj.GetPropertyOrNull("optionsIcons")),
                            Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
                                        obj.GetPropertyOrNull("infoIcons")),
                            Deserialize_NonNullableStringNonNullableArray(
                                        obj.GetPropertyOrNull("faqItems")),
                            Deserialize_NonNullableStringNonNullableArray(
                                        obj.GetPropertyOrNull("atmosphereImages")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("sortOrder")),
                            Deserialize_NonNullableBoolean(
                                        obj.GetPropertyOrNull("hasDifficulty")),
                            Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(
                                session,
                                obj.GetPropertyOrNull("groups"),
                                entityIds),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("alsoShowExperienceId"))));
                }
                else
                {
                    // Same arguments as the branch above; both must follow the ExperienceEntity
                    // constructor order.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("vivenuTicketTypeName")),
                            Deserialize_NonNullableDecimal(
                                        obj.GetPropertyOrNull("price")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("thumbnailImageUrl")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("bannerImageUrl")),
                            Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
                                        obj.GetPropertyOrNull("optionsIcons")),
                            Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
                                        obj.GetPropertyOrNull("infoIcons")),
                            Deserialize_NonNullableStringNonNullableArray(
                                        obj.GetPropertyOrNull("faqItems")),
                            Deserialize_NonNullableStringNonNullableArray(
                                        obj.GetPropertyOrNull("atmosphereImages")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("sortOrder")),
                            Deserialize_NonNullableBoolean(
                                        obj.GetPropertyOrNull("hasDifficulty")),
                            Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(
                                session,
                                obj.GetPropertyOrNull("groups"),
                                entityIds),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("alsoShowExperienceId"))
                        ));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// optionsIcons must be a non-null array of non-null icon objects. [] gives an empty list,
        /// and any null element throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>();

            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
                    element));
            }

            return list;
        }

        /// <summary>
        /// Builds an icon value from its required key and icon strings; the typename must be
        /// ExperienceIcon or NotSupportedException is thrown.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A missing __typename throws KeyNotFoundException from GetProperty.
            string? __typename = obj.Value.GetProperty("__typename").GetString();

            if ("ExperienceIcon".Equals(__typename, global::System.StringComparison.Ordinal))
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData(
                    __typename,
                    Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("key")),
                    Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("icon")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// infoIcons follows the same rules as optionsIcons and yields the same ExperienceIconData
        /// type.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>();

            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
                    element));
            }

            return list;
        }

        /// <summary>
        /// Same checks and result as the options icon reader, kept as a separate method for this
        /// field.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? __typename = obj.Value.GetProperty("__typename").GetString();

            if ("ExperienceIcon".Equals(__typename, global::System.StringComparison.Ordinal))
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData(
                    __typename,
                    Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("key")),
                    Deserialize_NonNullableString(
                            obj.GetPropertyOrNull("icon")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required array of required strings, used for faqItems and atmosphereImages. Both the
        /// array and each element must be non-null; for example, ["a", null] throws on the second
        /// element.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string> Deserialize_NonNullableStringNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<string>();

            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(
                    element));
            }

            return list;
        }

        /// <summary>
        /// Required boolean for hasDifficulty and visible: absent or null throws
        /// ArgumentNullException, and a non-boolean value makes GetBoolean throw
        /// InvalidOperationException.
        /// </summary>
        private bool Deserialize_NonNullableBoolean(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            return obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null
                ? throw new global::System.ArgumentNullException()
                : _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// groups must be a non-null array. Each element is stored as an ExperienceGroup and its id
        /// added in order, so the returned list has one id per element and no null entries.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId>();

            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntity(
                    session,
                    element,
                    entityIds));
            }

            return list;
        }

        /// <summary>
        /// Stores one ExperienceGroup. A null element throws instead of yielding null, matching the
        /// non-nullable list type. id, sortOrder and visible are required; image and mobileImage
        /// may be null.
        /// </summary>
        private global::StrawberryShake.EntityId Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Recorded before the type check, like every other entity id in this walk.
            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only the ExperienceGroup type name is accepted.
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(
                        entityId,
                        out var current))
                {
                    // Both branches build the group from the payload alone.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("sortOrder")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("image")),
                            Deserialize_NonNullableBoolean(
                                        obj.GetPropertyOrNull("visible")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("mobileImage"))));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("sortOrder")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("image")),
                            Deserialize_NonNullableBoolean(
                                        obj.GetPropertyOrNull("visible")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("mobileImage"))
                        ));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// orderProducts list: absent or null gives null, and [] gives an empty list. Each element
        /// is stored as an OrderProduct and replaced by its id, with null elements kept as null
        /// entries.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return null;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId?>();

            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntity(
                    session,
                    element,
                    entityIds));
            }

            return list;
        }

        /// <summary>
        /// Stores one OrderProduct and returns its id. Its numeric id, productId, orderId and
        /// amount are required Int32 values read from the payload, independent of the entity id
        /// parsed from the same object. The linked product is written first as its own entity.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return default;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only the OrderProduct type name is accepted.
            if (entityId.Name.Equals("OrderProduct", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(
                        entityId,
                        out var current))
                {
                    // productVariantId and eventId may be null; the product argument is the stored
                    // Product's id, or null when the payload has none.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity(
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("productId")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("orderId")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("amount")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("productVariantId")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("eventId")),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(
                                session,
                                obj.GetPropertyOrNull("product"),
                                entityIds)));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity(
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("productId")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("orderId")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("amount")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("productVariantId")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("eventId")),
                            Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(
                                session,
                                obj.GetPropertyOrNull("product"),
                                entityIds)
                        ));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Stores the Product of an order product. This response carries only id, price and key for
        /// it, so the remaining four fields come from an already stored Product when there is one.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return default;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            if (entityId.Name.Equals("Product", global::System.StringComparison.Ordinal))
            {
                // Here the lookup decides field values: the stored entity is the source for every
                // field this response does not contain.
                if (session.CurrentSnapshot.TryGetEntity<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(
                        entityId,
                        out var current))
                {
                    // ImageUrl, MaxAmount, LocationProducts and ExperienceProducts are copied from
                    // the stored Product, so writing this partial response keeps them.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableDecimal(
                                        obj.GetPropertyOrNull("price")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("key")),
                            current!.ImageUrl,
                            current!.MaxAmount,
                            current.LocationProducts,
                            current.ExperienceProducts));
                }
                else
                {
                    // A Product seen for the first time gets default values for the four fields
                    // this response does not carry.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableDecimal(
                                        obj.GetPropertyOrNull("price")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("key")),
                            imageUrl: default,
                            maxAmount: default,
                            locationProducts: default,
                            experienceProducts: default
                        ));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Stores the order's Location and returns its id, or null when the order has no location.
        /// id, name and sortOrder are required; the URLs, contact fields and sellerId may be null.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return default;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only the Location type name is accepted; others throw after the id is recorded.
            if (entityId.Name.Equals("Location", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(
                        entityId,
                        out var current))
                {
                    // Both branches build the LocationEntity from the payload alone.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("name")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("externalBookingUrl")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("phoneNumber")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("email")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("imageUrl")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("videoUrl")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("sortOrder")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("sellerId"))));
                }
                else
                {
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity(
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableString(
                                        obj.GetPropertyOrNull("name")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("externalBookingUrl")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("phoneNumber")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("email")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("imageUrl")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("videoUrl")),
                            Deserialize_NonNullableInt32(
                                        obj.GetPropertyOrNull("sortOrder")),
                            Deserialize_String(
                                        obj.GetPropertyOrNull("sellerId"))
                        ));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// voucherCodes: the list itself may be absent or null, and then yields null. Each element,
        /// however, is read as a required string, so ["A", null] throws ArgumentNullException while
        /// [] yields an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>? Deserialize_StringNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            else if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var list = new global::System.Collections.Generic.List<string>();

            foreach (global::System.Text.Json.JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(
                    element));
            }

            return list;
        }
    }
}

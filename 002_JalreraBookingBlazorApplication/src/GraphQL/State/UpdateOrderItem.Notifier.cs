/*
 * Turns the JSON data of an update-order-item mutation response into entity store state and a
 * result info object. BuildData opens one store update session and walks the orders object down
 * through the updated Order, its tickets, races, circuits, experiences, experience groups, order
 * products, products and location. Each identified object is written with SetEntity, and its
 * EntityId is added to one shared set. Scalars pass through parsers resolved in the constructor.
 * Plain data objects such as race experiences and icons are embedded in their parent entity. A
 * missing required value or an unexpected type name throws and aborts the whole build.
 */
#pragma warning disable 1591

using StrawberryShake.Json;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Result builder for the update-order-item operation. The base class is handed the JSON data
    /// element through BuildData, and this class turns it into entity writes plus an
    /// UpdateOrderItemResultInfo. The private helpers come in matching pairs: an array helper loops
    /// over elements, and an element helper either parses a scalar, builds a data object, or
    /// normalizes an entity into the store session.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class UpdateOrderItemBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult>
    {
        /// <summary>
        /// Store that receives every normalized entity. It is written to only inside the single
        /// Update call in BuildData, so all writes from one response land in one session.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Derives an EntityId from an object's JSON. Every entity helper calls it before checking
        /// the id's Name against the one type name it accepts.
        /// </summary>
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Parser resolved under the scalar name OrderItem. It is set up in the constructor
        /// together with the other parsers, so a resolver that lacks it makes construction fail.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::Jalrera.Booking.Blazor.Application.GraphQL.OrderItem> _orderItemParser;
        /// <summary>
        /// Maps the difficulty string in a race's JSON to the Difficulty type; only
        /// Deserialize_NonNullableDifficulty reads it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty> _difficultyParser;
        /// <summary>
        /// Passes JSON strings through the String scalar serializer; both the nullable and the
        /// required string helpers, and both string array helpers, go through it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Converts the Int32 read from JSON with the Int scalar serializer; used for ticket
        /// amounts, capacities, sort orders and order product ids.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;
        /// <summary>
        /// Converts JSON true or false through the Boolean scalar serializer, for both the nullable
        /// and the required boolean helpers.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;
        /// <summary>
        /// Converts a JSON number already read as decimal; it is used for every price field in
        /// orders, tickets, race experiences, experiences and products.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<decimal, decimal> _decimalParser;
        /// <summary>
        /// Turns the JSON string of a DateTime scalar into a DateTimeOffset. The input is a string
        /// rather than a JSON number, which is why the date helpers call GetString before parsing.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::System.DateTimeOffset> _dateTimeParser;
        /// <summary>
        /// Parser resolved under the scalar name ID, with string as both the serialized and runtime
        /// type.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _iDParser;

        /// <summary>
        /// Takes the store, the id serializer and the result data factory directly, and looks up
        /// one leaf parser per scalar type by its GraphQL name. Every dependency is checked here,
        /// so a builder that constructs has all parsers it needs before any response arrives.
        /// </summary>
        public UpdateOrderItemBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Each injected dependency is null-checked with the parameter name, so a bad
            // registration is reported at construction instead of during the first response.
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // The resolver returns null when no serializer is registered for a scalar name; the
            // null-coalescing throw turns that into an ArgumentException naming the missing type.
            // Each later lookup repeats the same pattern.
            _orderItemParser = serializerResolver.GetLeafValueParser<
                string,
                global::Jalrera.Booking.Blazor.Application.GraphQL.OrderItem>("OrderItem") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `OrderItem` found.");
            _difficultyParser = serializerResolver.GetLeafValueParser<
                string,
                global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty>("Difficulty") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Difficulty` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Int` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Boolean` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<decimal, decimal>("Decimal") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Decimal` found.");
            // DateTime values travel as strings in JSON, so this parser is typed string to
            // DateTimeOffset rather than using a JSON date kind.
            _dateTimeParser = serializerResolver.GetLeafValueParser<
                string,
                global::System.DateTimeOffset>("DateTime") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `DateTime` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");
        }

        /// <summary>
        /// Handed to the base class, which uses it to create the typed IUpdateOrderItemResult from
        /// the info object that BuildData returns.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<
            global::Jalrera.Booking.Blazor.Application.GraphQL.IUpdateOrderItemResult> ResultDataFactory
        { get; }

        /// <summary>
        /// Builds the result info for one response. All store writes happen inside a single Update
        /// callback; the callback assigns the orders data and the snapshot to locals that are read
        /// after Update returns, so those reads depend on the callback having run by then. The
        /// returned info carries the orders data, every EntityId touched and the snapshot version.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            // Collects each EntityId parsed anywhere in the response. It is a HashSet, so an
            // entity met twice, such as one race shared by two tickets, is listed once.
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> entityIds = new();
            // The default! values are placeholders only; both locals are overwritten inside the
            // Update callback before the result info is built.
            global::StrawberryShake.IEntityStoreSnapshot snapshot = default!;
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData? ordersId = default!;

            // One session covers the whole response, so the entities of the order, its tickets,
            // products and location are written together and one snapshot version describes them
            // all.
            _entityStore.Update(session =>
            {
                // The orders field is required; if it is missing or null, the helper throws and
                // the exception propagates out of BuildData.
                ordersId =
                    Deserialize_NonNullableIUpdateOrderItem_Orders(
                        session,
                        obj.GetPropertyOrNull("orders"),
                        entityIds);
                // The snapshot is read from the session after all SetEntity calls, so its version
                // reflects the writes this response made.
                snapshot = session.CurrentSnapshot;
            });

            // The info pairs the orders data with the touched ids and the store version, so the
            // result can be linked to exactly the entities this response updated.
            return new UpdateOrderItemResultInfo(
                ordersId,
                entityIds,
                snapshot.Version);
        }

        /// <summary>
        /// Reads the required orders object. Its __typename selects the data shape, and the
        /// updateOrderItem entity beneath it is normalized into the store. The method returns an
        /// OrdersMutationData that holds the typename and the Order's EntityId, not the Order
        /// itself.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData Deserialize_NonNullableIUpdateOrderItem_Orders(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // A missing orders property arrives as a null JsonElement? and a JSON null as
            // ValueKind Null; both count as absent, and because the field is required, both throw
            // ArgumentNullException.
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typeName;
            // GetProperty throws KeyNotFoundException when __typename is absent, so the selection
            // must request it; GetString returns null only for a JSON null, which then falls to
            // the default case.
            typeName = obj.Value.GetProperty("__typename").GetString();
            switch (typeName)
            {
                // OrdersMutation is the only typename handled; any other value, including null,
                // reaches the default branch.
                case "OrdersMutation":
                { 
                    global::System.String? typeName_IUpdateOrderItem_Orders =
                        typeName;
                    // The result is null when updateOrderItem is missing or JSON null, so the
                    // mutation data can carry no Order id without failing.
                    global::System.Nullable<global::StrawberryShake.EntityId> updateOrderItemId =
                        Update_IUpdateOrderItem_Orders_UpdateOrderItemEntity(
                            session,
                            obj.GetPropertyOrNull("updateOrderItem"),
                            entityIds);
                    
                    // Only the updateOrderItem slot is filled. The other entity, data and bool
                    // slots of OrdersMutationData stay null because this operation does not select
                    // those fields.
                    return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData(typeName_IUpdateOrderItem_Orders, default(global::StrawberryShake.EntityId?), (global::Jalrera.Booking.Blazor.Application.GraphQL.State.CurrentOrderData?)null, updateOrderItemId, default(global::StrawberryShake.EntityId?), (global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentDetailsData?)null, default(global::System.Boolean?));
                }

                // An unrecognized typename throws NotSupportedException, which aborts the session
                // update in BuildData.
                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Normalizes the updated Order object into the store and returns its EntityId, or null
        /// when the field is absent or JSON null. Nested tickets, order products and location are
        /// normalized first, as constructor arguments, and the Order entity stores only their ids.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IUpdateOrderItem_Orders_UpdateOrderItemEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // Absent and JSON null both return a null EntityId? instead of throwing, because the
            // updateOrderItem field is nullable.
            if (obj is null)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // The id is parsed before the type check, and it is added to entityIds even if the
            // name check below then throws.
            global::StrawberryShake.EntityId entityId =
                _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only ids whose Name is Order are accepted; an id of any other type skips both writes
            // and ends in NotSupportedException.
            if (entityId.Name.Equals("Order"))
            {
                // In both branches, every Order field comes from this response. A stored Order
                // with the same id is replaced as a whole, and none of its earlier values carry
                // over.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity>(entityId, out global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity __entity))
                {
                    // C# evaluates arguments left to right. So the tickets, order products and
                    // location helpers write their entities into the session before this Order is
                    // set. If any required field throws, the Order is not written.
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
                    // Same field list as the branch above. It is used when no Order with this id
                    // is in the snapshot yet, and it creates the entity for the first time.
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

                // Returns the id rather than the entity; callers keep references by EntityId and
                // read the data back from the store.
                return entityId;
            }

            // Reached only when the parsed id names a type other than Order.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Reads an optional string field. A missing property or JSON null gives null. Any other
        /// JSON kind than string makes GetString throw InvalidOperationException. The
        /// null-forgiving operator is valid because GetString returns null only for the Null kind,
        /// which was already handled.
        /// </summary>
        private global::System.String? Deserialize_String(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            // Checked separately from the missing case, because GetPropertyOrNull returns an
            // element for an explicit JSON null.
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required string: a missing property or JSON null throws ArgumentNullException instead of
        /// returning null. For example, an order without email fails the whole build.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Reached only for a present, non-null value; a number or object here would still make
            // GetString throw.
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional boolean used for the order's consent flags. A missing or JSON null value gives
        /// null, so a caller cannot tell that case from false by this value alone.
        /// </summary>
        private global::System.Boolean? Deserialize_Boolean(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            // GetBoolean throws InvalidOperationException for anything other than JSON true or
            // false, such as the string "true".
            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// Required decimal for price fields. Missing or JSON null throws ArgumentNullException.
        /// </summary>
        private global::System.Decimal Deserialize_NonNullableDecimal(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetDecimal throws InvalidOperationException for a non-number and FormatException for
            // a number that decimal cannot hold.
            return _decimalParser.Parse(obj.Value.GetDecimal());
        }

        /// <summary>
        /// Optional DateTime, such as the order's expiresAt. Missing or JSON null gives null;
        /// otherwise the string goes to the DateTime parser.
        /// </summary>
        private global::System.DateTimeOffset? Deserialize_DateTimeOffset(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            // The value must be a JSON string. A JSON number here makes GetString throw before the
            // parser is reached.
            return _dateTimeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional list of ticket ids. An absent or JSON null tickets field gives a null list,
        /// while an empty array gives an empty list, so the two cases stay distinct.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::StrawberryShake.EntityId?> response =
                new();

            // EnumerateArray throws InvalidOperationException if tickets is present but not a JSON
            // array. Elements keep their response order.
            foreach (global::System.Text.Json.JsonElement element in
                obj.Value.EnumerateArray())
            {
                // A JSON null element adds a null EntityId, so the list can hold nulls and is as
                // long as the array.
                response.Add(
                    Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntity(
                        session,
                        element,
                        entityIds));
            }

            return response;
        }
        /// <summary>
        /// Normalizes one ticket into a RaceTicketEntity and returns its id, or null for a null
        /// element. Its race and experience are normalized first, as constructor arguments, and the
        /// ticket stores only their ids.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId =
                _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only RaceTicket ids are accepted; any other type name throws NotSupportedException
            // after the id has already been added to entityIds.
            if (entityId.Name.Equals("RaceTicket"))
            {
                // In both branches, all ticket fields are taken from this response, so a stored
                // ticket with the same id is fully replaced.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId, out global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity __entity))
                {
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
                    // First write of this ticket id in the current snapshot, with the same field
                    // list as the branch above.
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

                // Ticket lists in the Order entity hold these ids; the ticket data itself lives
                // only in the store.
                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional Int32, used for a ticket's amount. Missing or JSON null gives null.
        /// </summary>
        private global::System.Int32? Deserialize_Int32(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            // GetInt32 throws FormatException for numbers outside Int32 or with a fraction. For
            // example, 2.5 or 3000000000 both fail.
            return _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Normalizes a ticket's race into a RaceEntity. When two tickets name the same race,
        /// SetEntity runs twice for one id; the later write wins, and the id appears once in the
        /// set.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId =
                _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only Race ids pass; any other name throws NotSupportedException.
            if (entityId.Name.Equals("Race"))
            {
                // The id is also read as a required field, so it is stored in the entity beside
                // the key. Race experiences are embedded as data objects and their ids, if any,
                // are not tracked in entityIds.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId, out global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity __entity))
                {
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

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required Int32 for capacities, sort orders and order product ids. Missing or JSON null
        /// throws ArgumentNullException.
        /// </summary>
        private global::System.Int32 Deserialize_NonNullableInt32(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Same GetInt32 rule as the optional form: a fraction or an out-of-range number throws
            // FormatException.
            return _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Required DateTime for a race's start and end. Missing or JSON null throws, and a present
        /// value must be a JSON string.
        /// </summary>
        private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The string is handed to the DateTime parser, which produces the DateTimeOffset.
            return _dateTimeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Required difficulty for a race. Missing or JSON null throws; otherwise the string is
        /// mapped by the Difficulty parser.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Deserialize_NonNullableDifficulty(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A non-string JSON kind makes GetString throw before the parser is reached.
            return _difficultyParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Normalizes a race's circuit. Only the name is selected, so the Circuit entity written
        /// here holds that single field.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId =
                _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only Circuit ids are accepted; a different name throws NotSupportedException.
            if (entityId.Name.Equals("Circuit"))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId, out global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity __entity))
                {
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
                                obj.GetPropertyOrNull("name"))));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional list of race experiences as data objects, not entities. Absent or JSON null
        /// gives null; null elements stay as null entries.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?> response =
                new();

            foreach (global::System.Text.Json.JsonElement element in
                obj.Value.EnumerateArray())
            {
                // Each element is built in place and kept in the race entity, rather than being
                // stored by id.
                response.Add(
                    Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
                        element));
            }

            return response;
        }
        /// <summary>
        /// Builds one RaceExperienceData from an element, or null for a JSON null element. Missing
        /// __typename throws KeyNotFoundException; an unknown typename throws
        /// NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typeName;
            // The typename is kept in the data object, so it must be selected in the query for
            // every element.
            typeName = obj.Value.GetProperty("__typename").GetString();
            switch (typeName)
            {
                case "RaceExperience":
                { 
                    global::System.String? typeName_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences =
                        typeName;
                    
                    // experienceId and price are required and throw when missing. The decimal
                    // price is then wrapped in a nullable only because the data type's slot is
                    // nullable.
                    return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData(typeName_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences, Deserialize_NonNullableString(obj.GetPropertyOrNull("experienceId")), new global::System.Decimal?(Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price"))));
                }

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Normalizes a ticket's experience into an ExperienceEntity. Unlike most nested fields,
        /// its icon lists, FAQ items, atmosphere images and groups are required. If any one of them
        /// is missing or null, the build throws instead of storing a partial experience.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId =
                _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only Experience ids pass; any other name throws NotSupportedException.
            if (entityId.Name.Equals("Experience"))
            {
                // Both branches build the entity from this response alone. The group helper runs
                // as an argument, so ExperienceGroup entities are set before the experience that
                // lists them.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId, out global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity __entity))
                {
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

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required list of option icons. The list and each element must be present; an empty array
        /// is allowed and gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> response =
                new();

            foreach (global::System.Text.Json.JsonElement element in
                obj.Value.EnumerateArray())
            {
                response.Add(
                    Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
                        element));
            }

            return response;
        }
        /// <summary>
        /// Builds one ExperienceIconData from a required element. A null element throws
        /// ArgumentNullException, so one null in the array fails the whole response.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typeName;
            // Missing __typename throws KeyNotFoundException; only ExperienceIcon is handled.
            typeName = obj.Value.GetProperty("__typename").GetString();
            switch (typeName)
            {
                case "ExperienceIcon":
                { 
                    global::System.String? typeName_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons =
                        typeName;
                    
                    // key and icon are both required strings; the icon data is embedded in the
                    // experience and gets no entity id.
                    return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData(typeName_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons, Deserialize_NonNullableString(obj.GetPropertyOrNull("key")), Deserialize_NonNullableString(obj.GetPropertyOrNull("icon")));
                }

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Required list of info icons, with the same shape and rules as the option icons list: no
        /// null list and no null elements.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> response =
                new();

            foreach (global::System.Text.Json.JsonElement element in
                obj.Value.EnumerateArray())
            {
                response.Add(
                    Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
                        element));
            }

            return response;
        }

        /// <summary>
        /// Builds one info icon. It repeats the option icon logic, so a change to one icon field
        /// must be made in both builders.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typeName;
            typeName = obj.Value.GetProperty("__typename").GetString();
            switch (typeName)
            {
                case "ExperienceIcon":
                { 
                    global::System.String? typeName_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons =
                        typeName;
                    
                    return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData(typeName_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons, Deserialize_NonNullableString(obj.GetPropertyOrNull("key")), Deserialize_NonNullableString(obj.GetPropertyOrNull("icon")));
                }

                default:
                    throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Required list of required strings, used for FAQ items and atmosphere images. For
        /// example, ["a", null] throws at the second element.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::System.String> Deserialize_NonNullableStringNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::System.String> response =
                new();

            foreach (global::System.Text.Json.JsonElement element in
                obj.Value.EnumerateArray())
            {
                // Each element goes through the required string helper, which throws on a JSON
                // null element.
                response.Add(
                    Deserialize_NonNullableString(
                        element));
            }

            return response;
        }

        /// <summary>
        /// Required boolean for flags such as hasDifficulty and a group's visible flag. Missing or
        /// JSON null throws.
        /// </summary>
        private global::System.Boolean Deserialize_NonNullableBoolean(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// Required list of experience group ids. The list and every element must be present, so
        /// the returned ids are non-nullable.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::StrawberryShake.EntityId> response =
                new();

            // Elements are normalized in array order, and the returned ids keep that order.
            foreach (global::System.Text.Json.JsonElement element in
                obj.Value.EnumerateArray())
            {
                response.Add(
                    Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntity(
                        session,
                        element,
                        entityIds));
            }

            return response;
        }
        /// <summary>
        /// Normalizes one experience group into the store. A JSON null element throws instead of
        /// returning null, because groups are declared non-nullable.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::StrawberryShake.EntityId entityId =
                _idSerializer.Parse(obj.Value);
            // Added to the set before the type check, as with every entity helper here.
            entityIds.Add(entityId);

            // Only ExperienceGroup ids pass; any other name throws NotSupportedException.
            if (entityId.Name.Equals("ExperienceGroup"))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId, out global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity __entity))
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
                                obj.GetPropertyOrNull("mobileImage"))));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Optional list of order product ids. Absent or JSON null gives null; null elements become
        /// null ids.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::StrawberryShake.EntityId?> response =
                new();

            foreach (global::System.Text.Json.JsonElement element in
                obj.Value.EnumerateArray())
            {
                response.Add(
                    Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntity(
                        session,
                        element,
                        entityIds));
            }

            return response;
        }
        /// <summary>
        /// Normalizes one order product and returns its id, or null for a null element. Its product
        /// is normalized first as a constructor argument.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId =
                _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only OrderProduct ids pass; any other name throws NotSupportedException.
            if (entityId.Name.Equals("OrderProduct"))
            {
                // Here id, productId, orderId and amount are required Int32 values, unlike the
                // string ids of other entities. A string id in the JSON would make GetInt32 throw
                // InvalidOperationException.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId, out global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity __entity))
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
                                entityIds)));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Normalizes an order product's product. Only id, price and key are selected; the branches
        /// below decide what happens to the other ProductEntity fields.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId =
                _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only Product ids pass; any other name throws NotSupportedException.
            if (entityId.Name.Equals("Product"))
            {
                // For a product already in the snapshot, the unselected fields are copied from the
                // stored entity. So an earlier query that loaded ImageUrl or MaxAmount keeps them,
                // while id, price and key are refreshed.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId, out global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity __entity))
                {
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableDecimal(
                                obj.GetPropertyOrNull("price")),
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("key")),
                            __entity.ImageUrl,
                            __entity.MaxAmount,
                            __entity.LocationProducts,
                            __entity.ExperienceProducts));
                }
                else
                {
                    // For a new product, the unselected fields start empty: null image URL, null
                    // MaxAmount and null product lists, until another query fills them.
                    session.SetEntity(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableDecimal(
                                obj.GetPropertyOrNull("price")),
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("key")),
                            (global::System.String?)default,
                            new global::System.Int32?(),
                            null,
                            null));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Normalizes the order's location. Absent or JSON null gives a null id, so an order
        /// without a location stores none.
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

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            global::StrawberryShake.EntityId entityId =
                _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            // Only Location ids pass; any other name throws NotSupportedException.
            if (entityId.Name.Equals("Location"))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId, out global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity __entity))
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
                                obj.GetPropertyOrNull("sellerId"))));
                }

                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Voucher codes: the list may be absent or null and then returns null, but each element
        /// must be a non-null string.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::System.String>? Deserialize_StringNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::System.String> response =
                new();

            foreach (global::System.Text.Json.JsonElement element in
                obj.Value.EnumerateArray())
            {
                // A JSON null inside the array throws ArgumentNullException, so ["CODE", null]
                // fails the whole response.
                response.Add(
                    Deserialize_NonNullableString(
                        element));
            }

            return response;
        }
    }
}

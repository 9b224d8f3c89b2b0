/*
 * Maps the data of an add-tickets-to-order response into the entity store and builds the result
 * info for it. BuildData opens one store update session and walks down from "orders" to
 * "addTicketsToOrder" to "order", then into that order's tickets, order products and location.
 * Objects that carry an entity id are written with SetEntity and replaced by their EntityId.
 * Objects without one (the mutation wrapper, the current order, race experiences and icons) stay
 * inline as data objects. One shared set collects every EntityId met, and the snapshot version is
 * read once the walk is done.
 */
using System.Text.Json;
using System.Collections.Generic;
using System;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Result builder for the add-tickets-to-order operation, supplying the data factory and the
    /// BuildData step to the StrawberryShake base builder. Its fields are readonly and set only in
    /// the constructor, so one instance keeps no state between builds. Each build gets its state
    /// from the entity store session and from locals created inside BuildData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "13.9.11.0")]
    public class AddTicketsToOrderBuilder
        : StrawberryShake.OperationResultBuilder<IAddTicketsToOrderResult>
    {
        /// <summary>
        /// Store written by BuildData. Every entity in one response goes through a single Update
        /// call on it.
        /// </summary>
        private readonly StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Reads the identifying fields of a JSON object into an EntityId. Each Update_ helper
        /// compares that id's Name ordinally against the one type name it accepts.
        /// </summary>
        private readonly StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Leaf parser for the "Difficulty" scalar. It takes the JSON string and returns a
        /// Difficulty value, and is used only for a race's difficulty.
        /// </summary>
        private readonly StrawberryShake.Serialization.ILeafValueParser<
            System.String,
            global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty> _difficultyParser;
        /// <summary>
        /// Parser for "Int" values, fed with JsonElement.GetInt32. It serves capacities, sort
        /// orders, amounts and the numeric ids of order products.
        /// </summary>
        private readonly StrawberryShake.Serialization.ILeafValueParser<
            System.Int32,
            System.Int32> _intParser;
        /// <summary>
        /// Parser for "String" values, fed with JsonElement.GetString. It serves every plain text
        /// field and every element of a string list.
        /// </summary>
        private readonly StrawberryShake.Serialization.ILeafValueParser<
            System.String,
            System.String> _stringParser;
        /// <summary>
        /// Parser for "Boolean" values, fed with JsonElement.GetBoolean, so the JSON must hold true
        /// or false and not a quoted string.
        /// </summary>
        private readonly StrawberryShake.Serialization.ILeafValueParser<
            System.Boolean,
            System.Boolean> _booleanParser;
        /// <summary>
        /// Parser for "Decimal" values, fed with JsonElement.GetDecimal. It serves every price
        /// field in the order, tickets, experiences, race experiences and products.
        /// </summary>
        private readonly StrawberryShake.Serialization.ILeafValueParser<
            System.Decimal,
            System.Decimal> _decimalParser;
        /// <summary>
        /// Parser for "DateTime" values. It takes the JSON string and returns a DateTimeOffset, and
        /// the parser alone decides which text formats are accepted.
        /// </summary>
        private readonly StrawberryShake.Serialization.ILeafValueParser<
            System.String,
            System.DateTimeOffset> _dateTimeParser;
        private readonly StrawberryShake.Serialization.ILeafValueParser<
            System.String,
            System.String> _iDParser;

        /// <summary>
        /// The constructor checks the three direct dependencies for null and then asks the resolver
        /// for one leaf parser per GraphQL scalar name. Any name with no registered parser throws
        /// ArgumentException, so a builder is never created with a parser missing. The build
        /// methods can therefore call each parser without a null check.
        /// </summary>
        public AddTicketsToOrderBuilder(
            StrawberryShake.IEntityStore entityStore,
            StrawberryShake.IEntityIdSerializer idSerializer,
            StrawberryShake.IOperationResultDataFactory<IAddTicketsToOrderResult> resultDataFactory,
            StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null store or id serializer throws at once, naming the parameter, rather than
            // failing later inside BuildData.
            _entityStore = entityStore
                ?? throw new System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer
                ?? throw new System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory =
                resultDataFactory
                    ?? throw new System.ArgumentNullException(nameof(resultDataFactory));
            // The first type argument is the type the JSON reader yields and the second is the
            // type Parse returns. For "Difficulty" the JSON reader yields a string and Parse turns
            // it into the Difficulty type.
            _difficultyParser = serializerResolver.GetLeafValueParser<
                    System.String,
                    global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty>(
                        "Difficulty")
                        ?? throw new System.ArgumentException(
                            "No serializer for type `Difficulty` found.");
            _intParser = serializerResolver.GetLeafValueParser<
                    System.Int32,
                    System.Int32>(
                        "Int")
                        ?? throw new System.ArgumentException(
                            "No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<
                    System.String,
                    System.String>(
                        "String")
                        ?? throw new System.ArgumentException(
                            "No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<
                    System.Boolean,
                    System.Boolean>(
                        "Boolean")
                        ?? throw new System.ArgumentException(
                            "No serializer for type `Boolean` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<
                    System.Decimal,
                    System.Decimal>(
                        "Decimal")
                        ?? throw new System.ArgumentException(
                            "No serializer for type `Decimal` found.");
            // DateTime values arrive in the JSON as strings and leave the parser as
            // DateTimeOffset. Both nullable and non-nullable date fields go through this one
            // parser.
            _dateTimeParser = serializerResolver.GetLeafValueParser<
                    System.String,
                    System.DateTimeOffset>(
                        "DateTime")
                        ?? throw new System.ArgumentException(
                            "No serializer for type `DateTime` found.");
            _iDParser = serializerResolver.GetLeafValueParser<
                    System.String,
                    System.String>(
                        "ID")
                        ?? throw new System.ArgumentException(
                            "No serializer for type `ID` found.");
        }

        /// <summary>
        /// Set once in the constructor and never reassigned. The get-only auto-property satisfies
        /// the abstract member of the base builder.
        /// </summary>
        protected override StrawberryShake.IOperationResultDataFactory<IAddTicketsToOrderResult> ResultDataFactory
        {
            get;
        }

        /// <summary>
        /// Takes the element that holds the "orders" field and returns result info holding three
        /// things: the data tree, the ids it touched and the store version after the writes. Any
        /// exception thrown while mapping leaves this method before result info is built.
        /// </summary>
        protected override StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            // A HashSet so that an entity reached twice counts only once. For example, if two
            // tickets point at the same Race, that Race id is added twice but stored in the set
            // once.
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> entityIds =
                new global::System.Collections.Generic.HashSet<StrawberryShake.EntityId>();
            // Both locals are assigned inside the Update delegate. snapshot.Version is read after
            // Update returns, so this step needs Update to have run the delegate by then.
            StrawberryShake.IEntityStoreSnapshot snapshot = null;
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData ordersId = null;

            // One session spans the whole walk. Every entity from this response is written in the
            // same update, and each helper that checks for an existing entity reads that session's
            // current snapshot.
            _entityStore.Update(session =>
            {
                // "orders" is required. If it is missing or JSON null, the helper throws
                // ArgumentNullException and no result is produced.
                ordersId = Deserialize_NonNullableIAddTicketsToOrder_Orders(
                                    session,
                                    obj.GetPropertyOrNull("orders"),
                                    entityIds);

                // The snapshot is taken after the whole mapping, so its version includes every
                // SetEntity call made above.
                snapshot = session.CurrentSnapshot;
            });

            // The data tree holds EntityIds in place of entity objects. Together with the id set
            // and the version, it lets the caller read the entities back from the store.
            return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.AddTicketsToOrderResultInfo(
                ordersId,
                entityIds,
                snapshot.Version);
        }

        /// <summary>
        /// Maps the mutation wrapper, which has no entity id and is never stored. Its __typename
        /// must be exactly "OrdersMutation", and only the addTicketsToOrder branch is filled from
        /// the JSON.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData Deserialize_NonNullableIAddTicketsToOrder_Orders(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            // A missing value and a JSON null are treated alike. This field cannot be null in this
            // result shape, so both throw ArgumentNullException.
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            // GetProperty throws KeyNotFoundException if __typename is absent, and GetString
            // throws InvalidOperationException if it holds a number or object. If __typename is
            // JSON null, typeName is null, the ?? false below makes the test false, and the method
            // reaches NotSupportedException.
            string typeName = obj.Value.GetProperty("__typename").GetString();

            // The ordinal comparison is case-sensitive. For example, "ordersMutation" does not
            // match and ends in NotSupportedException.
            if (typeName?.Equals("OrdersMutation", global::System.StringComparison.Ordinal) ?? false)
            {
                // Arguments are positional and must follow the constructor order of
                // OrdersMutationData. The third slot carries the mapped current order, and every
                // other slot gets null or default here.
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData(
                    typeName,
                    default(StrawberryShake.EntityId?),
                    Deserialize_NonNullableIAddTicketsToOrder_Orders_AddTicketsToOrder(
                        session,
                        obj.GetPropertyOrNull("addTicketsToOrder"),
                        entityIds),
                    default(StrawberryShake.EntityId?),
                    default(StrawberryShake.EntityId?),
                    null,
                    default(global::System.Boolean?));
            }
            // Reached for any __typename other than "OrdersMutation".
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps the "addTicketsToOrder" value into inline data. It requires __typename
        /// "CurrentOrder" and holds the order's EntityId and the optional token.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.CurrentOrderData Deserialize_NonNullableIAddTicketsToOrder_Orders_AddTicketsToOrder(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            string typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("CurrentOrder", global::System.StringComparison.Ordinal) ?? false)
            {
                // The order is required, so a null order throws inside the Order helper. The token
                // goes through the nullable string helper and may be null.
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.CurrentOrderData(
                    typeName,
                    Update_NonNullableIAddTicketsToOrder_Orders_AddTicketsToOrder_OrderEntity(
                        session,
                        obj.GetPropertyOrNull("order"),
                        entityIds),
                    Deserialize_String(
                        obj.GetPropertyOrNull("token")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Writes the order to the store and returns its id. It parses the EntityId, records it in
        /// the shared set, accepts only the name "Order" and returns a non-nullable EntityId
        /// because the order field is required.
        /// </summary>
        private StrawberryShake.EntityId Update_NonNullableIAddTicketsToOrder_Orders_AddTicketsToOrder_OrderEntity(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            // The id serializer reads the identity from the same JSON object whose fields are read
            // below. Its Name then decides whether this helper can handle the object.
            StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);

            // Recorded in the shared set as soon as it is parsed, so the result info lists every
            // entity this response wrote.
            entityIds.Add(entityId);

            // Ordinal, case-sensitive match on the entity type name.
            if (entityId.Name.Equals("Order", global::System.StringComparison.Ordinal))
            {
                // Whether or not an Order with this id is already in the snapshot, every field is
                // taken from the response. The stored entity is therefore replaced in full, and a
                // field left out of the response becomes null, or throws if it is required.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity>(entityId, out var data))
                {
                    // C# evaluates constructor arguments left to right before the call. So the
                    // tickets, order products and location are written to the session before this
                    // Order is. firstName, lastName, email and price are required, and the other
                    // scalars may be null.
                    session.SetEntity(entityId,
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
                    // Path for an Order the snapshot does not yet hold. Its argument list matches
                    // the branch above field for field, so any field change must be made in both.
                    session.SetEntity(entityId,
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
                // Returning the id rather than the entity keeps CurrentOrderData as a reference
                // into the store.
                return entityId;
            }

            // Reached when the parsed id names any type other than "Order", for example "Race".
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Nullable string reader. A missing element or a JSON null gives null; otherwise GetString
        /// feeds the parser. A JSON number here makes GetString throw InvalidOperationException.
        /// </summary>
        private global::System.String Deserialize_String(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            // The trailing ! only silences the compiler's nullable warning and adds no runtime
            // check.
            return _stringParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Required string reader. It matches the nullable version except that a missing element or
        /// a JSON null throws ArgumentNullException. The string-list helpers also use it for each
        /// element.
        /// </summary>
        private global::System.String Deserialize_NonNullableString(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            return _stringParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Nullable Boolean reader. JSON true or false passes through the parser. A quoted "true"
        /// makes GetBoolean throw InvalidOperationException, and null or a missing element gives
        /// null.
        /// </summary>
        private global::System.Boolean? Deserialize_Boolean(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            return _booleanParser.Parse(obj.Value.GetBoolean())!;
        }

        /// <summary>
        /// Required decimal reader. For example, the JSON number 49.95 becomes 49.95m. A JSON
        /// string throws InvalidOperationException, a number outside decimal range throws
        /// FormatException, and null throws ArgumentNullException.
        /// </summary>
        private global::System.Decimal Deserialize_NonNullableDecimal(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            return _decimalParser.Parse(obj.Value.GetDecimal())!;
        }

        /// <summary>
        /// Nullable date reader used for the order's expiresAt. A JSON null gives null; any other
        /// value must be a string, which is then handed to the DateTime parser.
        /// </summary>
        private global::System.DateTimeOffset? Deserialize_DateTimeOffset(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            return _dateTimeParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Maps the order's "tickets" list, which may be null as a whole. Elements keep their
        /// order, and a JSON null element becomes a null entry, so [t1, null, t2] gives [id1, null,
        /// id2]. A value that is not an array makes EnumerateArray throw InvalidOperationException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<StrawberryShake.EntityId?> Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            var list = new global::System.Collections.Generic.List<StrawberryShake.EntityId?>();

            foreach (var child in obj.Value.EnumerateArray())
            {
                // Each element is passed as a JsonElement, so the element helper's null test only
                // catches JSON null values, not missing ones.
                list.Add(Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntity(
                        session,
                        child,
                        entityIds));
            }
            return list;
        }

        /// <summary>
        /// Writes one ticket entity and returns its id, or null for a JSON null element. Only the
        /// entity name "RaceTicket" is accepted; any other name throws NotSupportedException.
        /// </summary>
        private StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntity(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);

            entityIds.Add(entityId);

            // Ordinal match on "RaceTicket", the only ticket shape this helper knows.
            if (entityId.Name.Equals("RaceTicket", global::System.StringComparison.Ordinal))
            {
                // Both branches build the ticket only from the response, so an existing RaceTicket
                // is replaced in full. Race and experience are written before the ticket because
                // they are constructor arguments.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId, out var data))
                {
                    // firstName, lastName, driverName and price are required. amount is a nullable
                    // Int32, so a JSON null amount gives null rather than 0.
                    session.SetEntity(entityId,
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
                    // New-ticket path. It must keep the same argument order and field list as the
                    // branch above.
                    session.SetEntity(entityId,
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
                // The caller's list stores this id in the ticket's place.
                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Nullable Int32 reader. GetInt32 throws FormatException for 2.5 or for 3000000000, which
        /// is beyond Int32 range; a JSON null gives null.
        /// </summary>
        private global::System.Int32? Deserialize_Int32(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            return _intParser.Parse(obj.Value.GetInt32())!;
        }

        /// <summary>
        /// Writes a Race entity for a ticket's "race" field, which may be null. Capacities, start,
        /// end and difficulty are all required. The circuit is stored as its own entity, while
        /// raceExperiences stay inline as data objects.
        /// </summary>
        private StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);

            entityIds.Add(entityId);

            // Only the name "Race" is accepted here.
            if (entityId.Name.Equals("Race", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId, out var data))
                {
                    // The circuit is written first because it is an argument. A JSON null circuit
                    // leaves null in its slot, but a null freeCapacity throws.
                    session.SetEntity(entityId,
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
                    // New-race path. It mirrors the branch above argument for argument.
                    session.SetEntity(entityId,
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
                // The ticket keeps only this id, not the race itself.
                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required Int32 reader. 0 is a valid value; only a missing element or a JSON null throws
        /// ArgumentNullException.
        /// </summary>
        private global::System.Int32 Deserialize_NonNullableInt32(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            return _intParser.Parse(obj.Value.GetInt32())!;
        }

        /// <summary>
        /// Required date reader used for a race's start and end. A JSON null throws instead of
        /// producing a default date.
        /// </summary>
        private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            return _dateTimeParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Required Difficulty reader. The JSON value must be a string, and how an unknown string
        /// is handled is left to the difficulty parser.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Deserialize_NonNullableDifficulty(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            return _difficultyParser.Parse(obj.Value.GetString())!;
        }

        /// <summary>
        /// Writes a Circuit entity that holds only its required name. A JSON null circuit returns
        /// null without touching the id set.
        /// </summary>
        private StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);

            entityIds.Add(entityId);

            if (entityId.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
            {
                // Both branches write the same single field, so an existing Circuit's name is
                // overwritten.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId, out var data))
                {
                    session.SetEntity(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity(
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("name"))));
                }
                else
                {
                    session.SetEntity(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity(
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("name"))));
                }
                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Maps a race's raceExperiences into a nullable list of inline data. A JSON null element
        /// becomes a null entry, and an empty array gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData> Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            var list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData>();

            foreach (var child in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(child));
            }
            return list;
        }

        /// <summary>
        /// Maps one race experience without storing it. It requires __typename "RaceExperience",
        /// plus experienceId and price.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            string typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("RaceExperience", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData(
                    typeName,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("experienceId")),
                    Deserialize_NonNullableDecimal(
                        obj.GetPropertyOrNull("price")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Writes an Experience entity for a ticket's "experience" field, which may be null. The
        /// icon lists, faqItems, atmosphereImages and groups are required arrays but may be empty.
        /// Groups are stored as their own entities, while icons stay inline.
        /// </summary>
        private StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);

            entityIds.Add(entityId);

            if (entityId.Name.Equals("Experience", global::System.StringComparison.Ordinal))
            {
                // Both branches build the entity only from the response, so an existing Experience
                // is replaced in full.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId, out var data))
                {
                    // If a required list such as faqItems is JSON null, ArgumentNullException
                    // aborts the whole BuildData call and not just this experience.
                    session.SetEntity(entityId,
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
                    // New-experience path, kept in step with the branch above.
                    session.SetEntity(entityId,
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
        /// Required list of options icons. An empty JSON array gives an empty list, and a JSON null
        /// element throws through the element helper.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            var list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>();

            foreach (var child in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(child));
            }
            return list;
        }

        /// <summary>
        /// Maps one icon without storing it. It requires __typename "ExperienceIcon" and both key
        /// and icon.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            string typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("ExperienceIcon", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData(
                    typeName,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("key")),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("icon")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required list of info icons. It has the same shape and rules as the options-icons list
        /// but reads its own field.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            var list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>();

            foreach (var child in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(child));
            }
            return list;
        }

        /// <summary>
        /// One info icon. The __typename test and the required key and icon match the options-icon
        /// helper.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            string typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("ExperienceIcon", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData(
                    typeName,
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("key")),
                    Deserialize_NonNullableString(
                        obj.GetPropertyOrNull("icon")));
            }
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required list of required strings. For example, ["a", "b"] gives both strings, while
        /// ["a", null] throws ArgumentNullException on the second element.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<System.String> Deserialize_NonNullableStringNonNullableArray(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            var list = new global::System.Collections.Generic.List<global::System.String>();

            foreach (var child in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(child));
            }
            return list;
        }

        /// <summary>
        /// Required Boolean reader used for hasDifficulty and a group's visible flag. A JSON null
        /// throws instead of becoming false.
        /// </summary>
        private global::System.Boolean Deserialize_NonNullableBoolean(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            return _booleanParser.Parse(obj.Value.GetBoolean())!;
        }

        /// <summary>
        /// Required list of experience groups in which every element is required. That is why it
        /// returns EntityId rather than EntityId?, and a JSON null element throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<StrawberryShake.EntityId> Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            var list = new global::System.Collections.Generic.List<StrawberryShake.EntityId>();

            foreach (var child in obj.Value.EnumerateArray())
            {
                list.Add(Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntity(
                        session,
                        child,
                        entityIds));
            }
            return list;
        }

        /// <summary>
        /// Writes one ExperienceGroup entity with its required id, sortOrder and visible flag and
        /// its optional image and mobileImage.
        /// </summary>
        private StrawberryShake.EntityId Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntity(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { throw new global::System.ArgumentNullException(); }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { throw new global::System.ArgumentNullException(); }
            StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);

            entityIds.Add(entityId);

            // Only the name "ExperienceGroup" is accepted.
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId, out var data))
                {
                    // Both branches replace the whole group from the response.
                    session.SetEntity(entityId,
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
                    session.SetEntity(entityId,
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
        /// Maps the order's nullable "orderProducts" list. JSON null elements become null entries,
        /// and element order is kept.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<StrawberryShake.EntityId?> Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            var list = new global::System.Collections.Generic.List<StrawberryShake.EntityId?>();

            foreach (var child in obj.Value.EnumerateArray())
            {
                list.Add(Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntity(
                        session,
                        child,
                        entityIds));
            }
            return list;
        }

        /// <summary>
        /// Writes one OrderProduct entity. Its id, productId, orderId and amount are required Int32
        /// values, so a JSON null amount throws here, unlike a ticket's amount. The linked product
        /// is written first and may be null.
        /// </summary>
        private StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntity(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);

            entityIds.Add(entityId);

            if (entityId.Name.Equals("OrderProduct", global::System.StringComparison.Ordinal))
            {
                // Both branches rebuild the order product entirely from the response.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId, out var data))
                {
                    session.SetEntity(entityId,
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
                    session.SetEntity(entityId,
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
        /// Writes a Product entity. It is the only entity in this response that merges with stored
        /// state: id, price and key come from the JSON, and the other four fields come from any
        /// Product already in the snapshot.
        /// </summary>
        private StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);

            entityIds.Add(entityId);

            if (entityId.Name.Equals("Product", global::System.StringComparison.Ordinal))
            {
                // Example: a stored Product has MaxAmount 4, and the response brings price 10. The
                // new entity has price 10 and still has MaxAmount 4, because those four fields are
                // not read from this response.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId, out var data))
                {
                    session.SetEntity(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableDecimal(
                                obj.GetPropertyOrNull("price")),
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("key")),
                            data.ImageUrl,
                            data.MaxAmount,
                            data.LocationProducts,
                            data.ExperienceProducts));
                }
                else
                {
                    // When no Product with this id is stored yet, ImageUrl, MaxAmount,
                    // LocationProducts and ExperienceProducts start as null until another response
                    // fills them.
                    session.SetEntity(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableDecimal(
                                obj.GetPropertyOrNull("price")),
                            Deserialize_NonNullableString(
                                obj.GetPropertyOrNull("key")),
                            null,
                            default(int?),
                            null,
                            null));
                }
                return entityId;
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Writes the order's Location entity, or returns null if "location" is JSON null. id, name
        /// and sortOrder are required.
        /// </summary>
        private StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(
            StrawberryShake.IEntityStoreUpdateSession session,
            System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<StrawberryShake.EntityId> entityIds)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);

            entityIds.Add(entityId);

            if (entityId.Name.Equals("Location", global::System.StringComparison.Ordinal))
            {
                // Both branches take every field from the response, so an existing Location is
                // replaced in full.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId, out var data))
                {
                    session.SetEntity(entityId,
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
                    // New-location path, matching the branch above field for field.
                    session.SetEntity(entityId,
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
        /// Nullable list of required strings, used for voucherCodes. A JSON null list gives null
        /// and [] gives an empty list, but ["A", null] throws ArgumentNullException on its second
        /// element.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::System.String> Deserialize_StringNonNullableArray(
            System.Text.Json.JsonElement? obj)
        {
            if (obj == null) { return null; }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null) { return null; }
            var list = new global::System.Collections.Generic.List<global::System.String>();

            foreach (var child in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(child));
            }
            return list;
        }
    }
}

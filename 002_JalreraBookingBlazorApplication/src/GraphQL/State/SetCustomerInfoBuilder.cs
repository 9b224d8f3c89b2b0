/*
 * Turns the JSON data of a SetCustomerInfo mutation response into entries in a StrawberryShake
 * entity store plus a small result-info object. BuildData opens one store update session and walks
 * the response from the top down: the orders object, the order returned by setCustomerInfo, then
 * its tickets, races, circuits, experiences, groups, order products, products and location. Each
 * entity helper parses an entity id, records it in a shared set and writes a newly built entity
 * into the session. Value helpers convert JSON leaves through parsers resolved once in the
 * constructor. Nullable fields become null when absent or JSON null, while required ones throw.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;
using StrawberryShake.Json;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// BuildData and ResultDataFactory are the two members overridden from OperationResultBuilder;
    /// every other method is a private helper reached, directly or through other helpers, from
    /// BuildData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfoBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>
    {
        /// <summary>
        /// Store that receives every entity written here. It is touched only through Update in
        /// BuildData, so all writes for one response share a single session.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Turns an entity's JSON object into an EntityId. Each Update_ helper calls it before
        /// checking the entity name, so each JSON object must carry whatever fields the serializer
        /// needs to form the id.
        /// </summary>
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Converts the JSON string of a Difficulty scalar into the Difficulty type. It is used
        /// only for a race's difficulty field, which is required.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty>
            _difficultyParser;

        /// <summary>
        /// Bool-to-bool parser applied after JsonElement.GetBoolean. A JSON value that is neither
        /// true nor false fails inside GetBoolean with InvalidOperationException before this parser
        /// sees it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool>
            _booleanParser;

        /// <summary>
        /// Applied to the output of GetString by both the optional and the required string helpers,
        /// including each element of string arrays.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string>
            _stringParser;

        /// <summary>
        /// Applied after GetDecimal. A JSON string such as "12.50" throws InvalidOperationException
        /// there, and a number outside the decimal range throws FormatException, before this parser
        /// is reached.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<decimal, decimal>
            _decimalParser;

        /// <summary>
        /// Takes the raw JSON string and yields a DateTimeOffset. The optional expiresAt helper and
        /// the required start and end helper share it, so any format rules live in this parser.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<
            string,
            global::System.DateTimeOffset>
            _dateTimeParser;

        /// <summary>
        /// Receives the result of GetInt32, so a JSON number such as 2.5, or 3000000000 (beyond
        /// Int32), throws FormatException before reaching this parser.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int>
            _intParser;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string>
            _iDParser;

        /// <summary>
        /// Checks its dependencies once, so the deserializing paths can use the fields without null
        /// tests. Each leaf parser is looked up by its GraphQL scalar name together with a
        /// serialized-type and runtime-type pair. If the resolver returns null for any of the seven
        /// names, construction fails with an ArgumentException naming that scalar, rather than
        /// failing partway through a response.
        /// </summary>
        public SetCustomerInfoBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<
                global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>
                resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The store, the id serializer and the data factory are each rejected with an
            // ArgumentNullException that carries the parameter name.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // The first type argument is the JSON-side type and the second the runtime type.
            // Deserialize_NonNullableDifficulty passes it the output of GetString, which is why
            // the serialized side here is string.
            _difficultyParser =
                serializerResolver.GetLeafValueParser<string, global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty>("Difficulty")
                ?? throw new global::System.ArgumentException("No serializer for type `Difficulty` found.");
            _booleanParser =
                serializerResolver.GetLeafValueParser<bool, bool>("Boolean")
                ?? throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
            _stringParser =
                serializerResolver.GetLeafValueParser<string, string>("String")
                ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
            // Decimal scalars are read with GetDecimal before parsing, matching the
            // decimal-to-decimal signature. Prices on orders, tickets, race experiences,
            // experiences and products all go through this parser.
            _decimalParser =
                serializerResolver.GetLeafValueParser<decimal, decimal>("Decimal")
                ?? throw new global::System.ArgumentException("No serializer for type `Decimal` found.");
            // DateTime uses a string-to-DateTimeOffset parser, so dates are expected as JSON
            // strings and the helpers never read them as numbers.
            _dateTimeParser =
                serializerResolver.GetLeafValueParser<string, global::System.DateTimeOffset>("DateTime")
                ?? throw new global::System.ArgumentException("No serializer for type `DateTime` found.");
            _intParser =
                serializerResolver.GetLeafValueParser<int, int>("Int")
                ?? throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _iDParser =
                serializerResolver.GetLeafValueParser<string, string>("ID")
                ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
        }

        /// <summary>
        /// Exposes the factory injected in the constructor; it is set once and never reassigned.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<
            global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>
            ResultDataFactory { get; }

        /// <summary>
        /// Entry point for a response's data object. All store writes run inside one Update call,
        /// so every entity from this response goes through the same session. Afterwards it packs
        /// three things into a SetCustomerInfoResultInfo: the orders data, the set of touched
        /// entity ids and the snapshot version. If any helper throws, the return statement is never
        /// reached.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            // Collects the id of every entity written during this response. As a HashSet it keeps
            // a single copy of an id that appears more than once, for example when one race is
            // linked from two tickets.
            var entityIds = new global::System.Collections.Generic.HashSet<
                global::StrawberryShake.EntityId>();
            // Assigned inside the Update callback; the null! start value only satisfies definite
            // assignment. The return statement reads snapshot.Version, so the callback must have
            // run before Update returns for this to hold a real snapshot.
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            // Also written only from the callback. It stays null unless the orders field
            // deserializes.
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData?
                ordersId = null;
            // Every entity write for the response happens inside this one callback, with the same
            // session passed down to each helper.
            _entityStore.Update(
                session =>
                {
                    // The orders field is required. If it is absent or JSON null, the helper
                    // throws ArgumentNullException, and no result info is built.
                    ordersId = Deserialize_NonNullableISetCustomerInfo_Orders(
                        session,
                        obj.GetPropertyOrNull("orders"),
                        entityIds);
                    // Read after every SetEntity call for this response has run, so it is the
                    // session's snapshot at the end of all the writes.
                    snapshot = session.CurrentSnapshot;
                });
            // Hands over the orders data, all touched ids and the version of that final snapshot.
            return new SetCustomerInfoResultInfo(ordersId, entityIds, snapshot.Version);
        }

        /// <summary>
        /// Maps the orders object to OrdersMutationData. A value is required: both an absent
        /// element and JSON null throw ArgumentNullException. The __typename property then selects
        /// the case. Only "OrdersMutation" is handled; any other name, or a null name, ends in
        /// NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData
            Deserialize_NonNullableISetCustomerInfo_Orders(
                global::StrawberryShake.IEntityStoreUpdateSession session,
                global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // No element at all counts as a missing required field.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            string __typename;
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                // GetProperty throws KeyNotFoundException if __typename is missing, and
                // InvalidOperationException if the element is not a JSON object. GetString throws
                // if the value is not a string, but returns null for a JSON null despite the !
                // operators.
                __typename = obj.Value.GetProperty("__typename")!.GetString()!;
            }

            // Example: {"__typename":"OrdersMutation",...} matches. A JSON null name makes the ?.
            // yield null; null == true is false, so control falls through to the throw below.
            if (__typename?.Equals("OrdersMutation", global::System.StringComparison.Ordinal) == true)
            {
                var __typename_1 = __typename;
                var @setCustomerInfo = Update_NonNullableISetCustomerInfo_Orders_SetCustomerInfoEntity(
                    session,
                    obj.GetPropertyOrNull("setCustomerInfo"),
                    entityIds);
                // Seven arguments in all. Only the type name and the fifth argument, the order's
                // entity id from setCustomerInfo, are filled. The others stay default because
                // setCustomerInfo is the only field read from this JSON object.
                return new OrdersMutationData(__typename_1, default, default, default, @setCustomerInfo, default, default);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Writes the order returned by setCustomerInfo into the session and returns its id. The
        /// value is required: absent or JSON null throws ArgumentNullException. The parsed id must
        /// name "Order", otherwise NotSupportedException is thrown, after the id was already added
        /// to entityIds. Both branches build a complete new OrderEntity from the JSON, so stored
        /// order fields are replaced rather than merged.
        /// </summary>
        private global::StrawberryShake.EntityId
            Update_NonNullableISetCustomerInfo_Orders_SetCustomerInfoEntity(
                global::StrawberryShake.IEntityStoreUpdateSession session,
                global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            // Unlike the optional nested entities below, a missing order is an error, not a null
            // id.
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The id is parsed from the whole object and recorded before its name is checked.
            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name.Equals("Order", global::System.StringComparison.Ordinal))
            {
                // Whether or not an OrderEntity is already stored for this id, the new one is
                // built only from the response JSON. Contrast the Product helper, which carries
                // stored fields forward.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity>(entityId, out var entity_Order))
                {
                    // Required fields (first name, last name, email, price) throw when missing;
                    // the others become null. C# evaluates the arguments left to right before
                    // calling SetEntity, so the nested tickets, order products and location are
                    // written into the session before the order itself. The order keeps only their
                    // ids.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity(
                            @status:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("status")),
                            @firstName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("firstName")),
                            @lastName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("lastName")),
                            @email:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("email")),
                            @company:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("company")),
                            @phone: Deserialize_String(obj.GetPropertyOrNull("phone")),
                            @city: Deserialize_String(obj.GetPropertyOrNull("city")),
                            @street:
                                Deserialize_String(obj.GetPropertyOrNull("street")),
                            @postalCode:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("postalCode")),
                            @houseNumber:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("houseNumber")),
                            @agreeNewsLetter:
                                Deserialize_Boolean(
                                    obj.GetPropertyOrNull("agreeNewsLetter")),
                            @agreeTermsAndConditions:
                                Deserialize_Boolean(
                                    obj.GetPropertyOrNull("agreeTermsAndConditions")),
                            @informCheapSecondRace:
                                Deserialize_Boolean(
                                    obj.GetPropertyOrNull("informCheapSecondRace")),
                            @country:
                                Deserialize_String(obj.GetPropertyOrNull("country")),
                            @vat: Deserialize_String(obj.GetPropertyOrNull("vat")),
                            @coC: Deserialize_String(obj.GetPropertyOrNull("coC")),
                            @price:
                                Deserialize_NonNullableDecimal(
                                    obj.GetPropertyOrNull("price")),
                            @expiresAt:
                                Deserialize_DateTimeOffset(
                                    obj.GetPropertyOrNull("expiresAt")),
                            @tickets:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(
                                    session,
                                    obj.GetPropertyOrNull("tickets"),
                                    entityIds),
                            @orderProducts:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(
                                    session,
                                    obj.GetPropertyOrNull("orderProducts"),
                                    entityIds),
                            @location:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(
                                    session,
                                    obj.GetPropertyOrNull("location"),
                                    entityIds),
                            @voucherCodes:
                                Deserialize_StringNonNullableArray(
                                    obj.GetPropertyOrNull("voucherCodes")),
                            @checkoutId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("checkoutId")),
                            @sellerId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("sellerId"))));
                }
                else
                {
                    // Same construction for an id that has no stored OrderEntity yet. Keep the two
                    // argument lists in step when adding or renaming a field.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderEntity(
                            @status:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("status")),
                            @firstName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("firstName")),
                            @lastName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("lastName")),
                            @email:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("email")),
                            @company:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("company")),
                            @phone: Deserialize_String(obj.GetPropertyOrNull("phone")),
                            @city: Deserialize_String(obj.GetPropertyOrNull("city")),
                            @street:
                                Deserialize_String(obj.GetPropertyOrNull("street")),
                            @postalCode:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("postalCode")),
                            @houseNumber:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("houseNumber")),
                            @agreeNewsLetter:
                                Deserialize_Boolean(
                                    obj.GetPropertyOrNull("agreeNewsLetter")),
                            @agreeTermsAndConditions:
                                Deserialize_Boolean(
                                    obj.GetPropertyOrNull("agreeTermsAndConditions")),
                            @informCheapSecondRace:
                                Deserialize_Boolean(
                                    obj.GetPropertyOrNull("informCheapSecondRace")),
                            @country:
                                Deserialize_String(obj.GetPropertyOrNull("country")),
                            @vat: Deserialize_String(obj.GetPropertyOrNull("vat")),
                            @coC: Deserialize_String(obj.GetPropertyOrNull("coC")),
                            @price:
                                Deserialize_NonNullableDecimal(
                                    obj.GetPropertyOrNull("price")),
                            @expiresAt:
                                Deserialize_DateTimeOffset(
                                    obj.GetPropertyOrNull("expiresAt")),
                            @tickets:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(
                                    session,
                                    obj.GetPropertyOrNull("tickets"),
                                    entityIds),
                            @orderProducts:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(
                                    session,
                                    obj.GetPropertyOrNull("orderProducts"),
                                    entityIds),
                            @location:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(
                                    session,
                                    obj.GetPropertyOrNull("location"),
                                    entityIds),
                            @voucherCodes:
                                Deserialize_StringNonNullableArray(
                                    obj.GetPropertyOrNull("voucherCodes")),
                            @checkoutId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("checkoutId")),
                            @sellerId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("sellerId"))));
                }

                // Returns the id rather than the entity, so OrdersMutationData refers to the order
                // through the store.
                return entityId;
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Optional string: yields null when the element is absent or JSON null, otherwise
        /// GetString feeds the string parser. A JSON number or boolean makes GetString throw
        /// InvalidOperationException instead of being converted. Example: "company": null gives
        /// null, and "company": "X" gives the parsed "X".
        /// </summary>
        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
                    => !obj.HasValue ?
                default
                : obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                default
                : _stringParser.Parse(obj.Value.GetString()!)!;

        /// <summary>
        /// Required string: both absence and JSON null throw an ArgumentNullException with no
        /// parameter name, so the exception does not say which field failed. It is also applied to
        /// each element of string arrays, where an element cannot be absent but can be null.
        /// </summary>
        private string Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                throw new global::System.ArgumentNullException()
                : _stringParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Optional bool: absent or null gives null, and true or false pass through GetBoolean and
        /// the parser. An order's agreeNewsLetter, agreeTermsAndConditions and
        /// informCheapSecondRace use it, so a missing flag is null rather than false.
        /// </summary>
        private bool? Deserialize_Boolean(global::System.Text.Json.JsonElement? obj)
                    => !obj.HasValue ?
                        default
                        : obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                        default
                        : _booleanParser.Parse(obj.Value.GetBoolean());

        /// <summary>
        /// Required decimal read with GetDecimal. Absence or null throws ArgumentNullException, and
        /// a quoted number throws InvalidOperationException. Example: 12.5 yields 12.5m.
        /// </summary>
        private decimal Deserialize_NonNullableDecimal(
            global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                throw new global::System.ArgumentNullException()
                : _decimalParser.Parse(obj.Value.GetDecimal());
        }

        /// <summary>
        /// Optional timestamp, used for an order's expiresAt. Absent or null gives null; otherwise
        /// the raw string goes to the DateTime parser, which decides which formats are accepted.
        /// </summary>
        private global::System.DateTimeOffset? Deserialize_DateTimeOffset(
            global::System.Text.Json.JsonElement? obj)
                    => !obj.HasValue ?
                        default
                        : obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                        default
                        : _dateTimeParser.Parse(obj.Value.GetString()!);

        /// <summary>
        /// Optional list of ticket ids. An absent or null field yields null rather than an empty
        /// list, so a missing tickets field stays distinguishable from []. Each element goes to the
        /// ticket helper in order, and a null element becomes a null entry, so the list keeps the
        /// JSON's length and positions. EnumerateArray throws InvalidOperationException if the
        /// value is not an array.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<
            global::StrawberryShake.EntityId?>
            Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var list_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray =
                new global::System.Collections.Generic.List<global::StrawberryShake.EntityId?>();
            // Elements are processed in array order, so nested writes for the first ticket happen
            // before those for the second.
            foreach (var element_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray in obj.Value.EnumerateArray())
            {
                list_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray.Add(
                    Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntity(
                        session,
                        element_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray,
                        entityIds));
            }

            return list_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntityArray;
        }

        /// <summary>
        /// Writes one RaceTicket entity and returns its id, or null for an absent or null element.
        /// The id must name "RaceTicket", otherwise NotSupportedException is thrown. Required
        /// fields: firstName, lastName, driverName, price. Optional fields: amount, ticketTypeId,
        /// eventId, race, experience. The nested race and experience are written while the ticket's
        /// arguments are evaluated, so they are stored before the ticket.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_TicketsEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
        global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            // As with the order, the id is added to the shared set before the type name is
            // verified.
            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name.Equals("RaceTicket", global::System.StringComparison.Ordinal))
            {
                // The stored ticket, if any, does not feed the new one; every field comes from
                // this response.
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId, out var entity_RaceTicket))
                {
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity(
                            @firstName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("firstName")),
                            @lastName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("lastName")),
                            @driverName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("driverName")),
                            @amount:
                                Deserialize_Int32(
                                    obj.GetPropertyOrNull("amount")),
                            @price:
                                Deserialize_NonNullableDecimal(
                                    obj.GetPropertyOrNull("price")),
                            @ticketTypeId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("ticketTypeId")),
                            @eventId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("eventId")),
                            @race:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(
                                    session,
                                    obj.GetPropertyOrNull("race"),
                                    entityIds),
                            @experience:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(
                                    session,
                                    obj.GetPropertyOrNull("experience"),
                                    entityIds)));
                }
                else
                {
                    // Identical construction for a ticket id that has no stored entity yet.
                    // Changes to one argument list must be mirrored in the other.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceTicketEntity(
                            @firstName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("firstName")),
                            @lastName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("lastName")),
                            @driverName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("driverName")),
                            @amount:
                                Deserialize_Int32(
                                    obj.GetPropertyOrNull("amount")),
                            @price:
                                Deserialize_NonNullableDecimal(
                                    obj.GetPropertyOrNull("price")),
                            @ticketTypeId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("ticketTypeId")),
                            @eventId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("eventId")),
                            @race:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(
                                    session,
                                    obj.GetPropertyOrNull("race"),
                                    entityIds),
                            @experience:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(
                                    session,
                                    obj.GetPropertyOrNull("experience"),
                                    entityIds)));
                }

                // Only the id goes into the tickets list; the entity itself lives in the session.
                return entityId;
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Optional int, used for a ticket's amount. Absent or null yields null. GetInt32 throws
        /// FormatException for values such as 2.5 or numbers beyond the Int32 range, and
        /// InvalidOperationException for non-numbers.
        /// </summary>
        private int? Deserialize_Int32(global::System.Text.Json.JsonElement? obj)
                    => !obj.HasValue ?
                        default
                        : obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                        default
                        : _intParser.Parse(obj.Value.GetInt32());

        /// <summary>
        /// Writes the race linked to a ticket and returns its id, or null when the ticket has no
        /// race. The id must name "Race". The capacities, start, end, difficulty and lowCapacity
        /// are all required, so a race object lacking any of them aborts the whole response with
        /// ArgumentNullException. The circuit is stored as a separate entity; raceExperiences are
        /// kept inline as data objects inside the race.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_RaceEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
        global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            // Ordinal comparison: "race" or "RACE" do not match and end in NotSupportedException.
            if (entityId.Name.Equals("Race", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId, out var entity_Race))
                {
                    // id is read as a plain required string field here, separately from the
                    // EntityId parsed above.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity(
                            @id:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("id")),
                            @freeCapacity:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("freeCapacity")),
                            @maximumCapacity:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("maximumCapacity")),
                            @start:
                                Deserialize_NonNullableDateTimeOffset(
                                    obj.GetPropertyOrNull("start")),
                            @end:
                                Deserialize_NonNullableDateTimeOffset(
                                    obj.GetPropertyOrNull("end")),
                            @difficulty:
                                Deserialize_NonNullableDifficulty(
                                    obj.GetPropertyOrNull("difficulty")),
                            @lowCapacity:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("lowCapacity")),
                            @circuit:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(
                                    session,
                                    obj.GetPropertyOrNull("circuit"),
                                    entityIds),
                            @raceExperiences:
                                Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
                                    obj.GetPropertyOrNull("raceExperiences"))));
                }
                else
                {
                    // Same construction for a race id that has no stored entity yet.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity(
                            @id:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("id")),
                            @freeCapacity:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("freeCapacity")),
                            @maximumCapacity:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("maximumCapacity")),
                            @start:
                                Deserialize_NonNullableDateTimeOffset(
                                    obj.GetPropertyOrNull("start")),
                            @end:
                                Deserialize_NonNullableDateTimeOffset(
                                    obj.GetPropertyOrNull("end")),
                            @difficulty:
                                Deserialize_NonNullableDifficulty(
                                    obj.GetPropertyOrNull("difficulty")),
                            @lowCapacity:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("lowCapacity")),
                            @circuit:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(
                                    session,
                                    obj.GetPropertyOrNull("circuit"),
                                    entityIds),
                            @raceExperiences:
                                Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
                                    obj.GetPropertyOrNull("raceExperiences"))));
                }

                // Returned so the ticket can reference the race by id.
                return entityId;
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Required int, used for capacities, sort orders and every numeric field of an order
        /// product. A missing or null value throws ArgumentNullException; for example, a race
        /// object without maximumCapacity fails here.
        /// </summary>
        private int Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                throw new global::System.ArgumentNullException()
                : _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Required timestamp for a race's start and end. The string goes to the DateTime parser
        /// unchanged, and absence or null throws ArgumentNullException.
        /// </summary>
        private global::System.DateTimeOffset Deserialize_NonNullableDateTimeOffset(
            global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                throw new global::System.ArgumentNullException()
                : _dateTimeParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Required Difficulty. The JSON string goes to the resolved Difficulty parser, and the
        /// mapping from string to enum value is left entirely to that parser. A missing or null
        /// value throws ArgumentNullException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.Difficulty
            Deserialize_NonNullableDifficulty(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                throw new global::System.ArgumentNullException()
                : _difficultyParser.Parse(obj.Value.GetString()!)!;
        }

        /// <summary>
        /// Stores a circuit with only its required name and returns its id, or null when the race
        /// has no circuit. An id naming anything other than "Circuit" throws NotSupportedException.
        /// Both branches replace any stored circuit with one built from this name.
        /// </summary>
        private global::StrawberryShake.EntityId?
            Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(
                global::StrawberryShake.IEntityStoreUpdateSession session,
                global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            // The circuit id is added to entityIds even though the circuit carries just one field.
            if (entityId.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId, out var entity_Circuit))
                {
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity(
                            @name:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("name"))));
                }
                else
                {
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity(
                            @name:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("name"))));
                }

                return entityId;
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Builds the race's inline experience list; an absent or null field yields null. Each
        /// element becomes a RaceExperienceData and is not written to the store, so these values
        /// exist only inside the RaceEntity, have no entity id and add nothing to entityIds.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData>
            Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray =
                new global::System.Collections.Generic.List<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData>();
            foreach (var element_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray in obj.Value.EnumerateArray())
            {
                list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray.Add(
                    Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
                        element_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray));
            }

            return list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray;
        }

        /// <summary>
        /// A null element returns null despite the non-nullable return type, so the list can
        /// contain null entries. Otherwise __typename must be "RaceExperience": a missing
        /// __typename throws KeyNotFoundException, and any other name throws NotSupportedException.
        /// experienceId and price are both required.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData
            Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null!;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null!;
            }

            // GetProperty is called on the element itself, so an element that is not a JSON object
            // throws InvalidOperationException here.
            var __typename_2 = obj.Value.GetProperty("__typename")!.GetString()!;
            if (__typename_2?.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData(
                    __typename_2,
                    @experienceId:
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("experienceId")),
                    @price:
                        Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Writes the experience linked to a ticket and returns its id, or null when it is absent
        /// or null. An id not naming "Experience" throws NotSupportedException. Most fields are
        /// required: the icon lists, FAQ items, atmosphere images and groups throw when missing,
        /// although an empty array is accepted and gives an empty list. Groups are stored as
        /// separate entities referenced by id; icons are kept inline as data.
        /// </summary>
        private global::StrawberryShake.EntityId?
            Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_ExperienceEntity(
                global::StrawberryShake.IEntityStoreUpdateSession session,
                global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name.Equals("Experience", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId, out var entity_Experience))
                {
                    // Only the thumbnail image, banner image and alsoShowExperienceId may be null;
                    // every other field throws ArgumentNullException when absent.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity(
                            @id:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("id")),
                            @vivenuTicketTypeName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("vivenuTicketTypeName")),
                            @price:
                                Deserialize_NonNullableDecimal(
                                    obj.GetPropertyOrNull("price")),
                            @thumbnailImageUrl:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("thumbnailImageUrl")),
                            @bannerImageUrl:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("bannerImageUrl")),
                            @optionsIcons:
                                Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
                                    obj.GetPropertyOrNull("optionsIcons")),
                            @infoIcons:
                                Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
                                    obj.GetPropertyOrNull("infoIcons")),
                            @faqItems:
                                Deserialize_NonNullableStringNonNullableArray(
                                    obj.GetPropertyOrNull("faqItems")),
                            @atmosphereImages:
                                Deserialize_NonNullableStringNonNullableArray(
                                    obj.GetPropertyOrNull("atmosphereImages")),
                            @sortOrder:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("sortOrder")),
                            @hasDifficulty:
                                Deserialize_NonNullableBoolean(
                                    obj.GetPropertyOrNull("hasDifficulty")),
                            @groups:
                                Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(
                                    session,
                                    obj.GetPropertyOrNull("groups"),
                                    entityIds),
                            @alsoShowExperienceId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("alsoShowExperienceId"))));
                }
                else
                {
                    // Same construction for an experience id that has no stored entity yet.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity(
                            @id:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("id")),
                            @vivenuTicketTypeName:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("vivenuTicketTypeName")),
                            @price:
                                Deserialize_NonNullableDecimal(
                                    obj.GetPropertyOrNull("price")),
                            @thumbnailImageUrl:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("thumbnailImageUrl")),
                            @bannerImageUrl:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("bannerImageUrl")),
                            @optionsIcons:
                                Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
                                    obj.GetPropertyOrNull("optionsIcons")),
                            @infoIcons:
                                Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
                                    obj.GetPropertyOrNull("infoIcons")),
                            @faqItems:
                                Deserialize_NonNullableStringNonNullableArray(
                                    obj.GetPropertyOrNull("faqItems")),
                            @atmosphereImages:
                                Deserialize_NonNullableStringNonNullableArray(
                                    obj.GetPropertyOrNull("atmosphereImages")),
                            @sortOrder:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("sortOrder")),
                            @hasDifficulty:
                                Deserialize_NonNullableBoolean(
                                    obj.GetPropertyOrNull("hasDifficulty")),
                            @groups:
                                Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(
                                    session,
                                    obj.GetPropertyOrNull("groups"),
                                    entityIds),
                            @alsoShowExperienceId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("alsoShowExperienceId"))));
                }

                return entityId;
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Required list of option icons. Absence or null throws ArgumentNullException, and []
        /// gives an empty list. Each element goes through the required icon helper, so a null
        /// element also throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>
            Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray =
                new global::System.Collections.Generic.List<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>();
            foreach (var element_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray in obj.Value.EnumerateArray())
            {
                list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray.Add(
                    Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
                        element_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray));
            }

            return list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray;
        }

        /// <summary>
        /// Builds one ExperienceIconData. The element must be present and non-null, carry
        /// __typename "ExperienceIcon", and have both a key and an icon string. The throw
        /// expression folds the null check into the __typename read.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData
            Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            var __typename_3 = obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                    throw new global::System.ArgumentNullException()
                    : obj.Value.GetProperty("__typename")!.GetString()!;
            // Example: {"__typename":"ExperienceIcon","key":"k","icon":"i"} yields data with key k
            // and icon i. A __typename of "Icon" throws NotSupportedException.
            if (__typename_3?.Equals("ExperienceIcon", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData(
                    __typename_3,
                    @key: Deserialize_NonNullableString(obj.GetPropertyOrNull("key")),
                    @icon:
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("icon")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same rules as the option icon list, applied to the infoIcons field. Both lists end in
        /// ExperienceIconData built by helpers with identical checks.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>
            Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray =
                new global::System.Collections.Generic.List<
                    global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData>();
            foreach (var element_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray in obj.Value.EnumerateArray())
            {
                list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray.Add(
                    Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
                        element_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray));
            }

            return list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray;
        }

        /// <summary>
        /// Mirror of the option icon helper: required element, "ExperienceIcon" type name, required
        /// key and icon.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData
            Deserialize_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            // JSON null throws ArgumentNullException before __typename is read. A non-object
            // element makes GetProperty throw InvalidOperationException.
            var __typename_4 = obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                    throw new global::System.ArgumentNullException()
                    : obj.Value.GetProperty("__typename")!.GetString()!;
            if (__typename_4?.Equals("ExperienceIcon", global::System.StringComparison.Ordinal) == true)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData(
                    __typename_4,
                    @key: Deserialize_NonNullableString(obj.GetPropertyOrNull("key")),
                    @icon:
                        Deserialize_NonNullableString(obj.GetPropertyOrNull("icon")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Required list of required strings, used for faqItems and atmosphereImages. A null list
        /// or a null element throws ArgumentNullException. Example: ["a","b"] gives [a, b]; ["a",
        /// null] throws on the second element after the first was already added.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>
            Deserialize_NonNullableStringNonNullableArray(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_NonNullableStringNonNullableArray =
                new global::System.Collections.Generic.List<string>();
            foreach (var element_NonNullableStringNonNullableArray in obj.Value.EnumerateArray())
            {
                list_NonNullableStringNonNullableArray.Add(
                    Deserialize_NonNullableString(element_NonNullableStringNonNullableArray));
            }

            return list_NonNullableStringNonNullableArray;
        }

        /// <summary>
        /// Required bool, used for an experience's hasDifficulty and a group's visible flag.
        /// Missing or null throws ArgumentNullException, and a JSON kind other than true or false
        /// makes GetBoolean throw InvalidOperationException.
        /// </summary>
        private bool Deserialize_NonNullableBoolean(
            global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            return
                obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null ?
                throw new global::System.ArgumentNullException()
                : _booleanParser.Parse(obj.Value.GetBoolean());
        }

        /// <summary>
        /// Required list of group ids. Unlike the tickets list, an absent or null field throws.
        /// Each element goes to the required group helper, so the result holds non-nullable
        /// EntityIds and can never contain null entries.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<
            global::StrawberryShake.EntityId>
            Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray =
                new global::System.Collections.Generic.List<
                    global::StrawberryShake.EntityId>();
            foreach (var element_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray in obj.Value.EnumerateArray())
            {
                list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray.Add(
                    Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntity(
                        session,
                        element_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray,
                        entityIds));
            }

            return list_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray;
        }

        /// <summary>
        /// Writes one ExperienceGroup entity and returns its id. A missing or null element throws
        /// ArgumentNullException, and an id naming anything else throws NotSupportedException. id,
        /// sortOrder and visible are required; image and mobileImage may be null.
        /// </summary>
        private global::StrawberryShake.EntityId
            Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
        global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            // The ordinal name check ties this helper to the "ExperienceGroup" entity type only.
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId, out var entity_ExperienceGroup))
                {
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity(
                            @id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            @sortOrder:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("sortOrder")),
                            @image: Deserialize_String(obj.GetPropertyOrNull("image")),
                            @visible:
                                Deserialize_NonNullableBoolean(
                                    obj.GetPropertyOrNull("visible")),
                            @mobileImage:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("mobileImage"))));
                }
                else
                {
                    // Same construction for a group id that has no stored entity yet.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity(
                            @id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            @sortOrder:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("sortOrder")),
                            @image: Deserialize_String(obj.GetPropertyOrNull("image")),
                            @visible:
                                Deserialize_NonNullableBoolean(
                                    obj.GetPropertyOrNull("visible")),
                            @mobileImage:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("mobileImage"))));
                }

                return entityId;
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Optional list of order product ids, shaped like the tickets list: null for an absent or
        /// null field, null entries for null elements, and array order preserved.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<
            global::StrawberryShake.EntityId?>
            Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var list_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray =
                new global::System.Collections.Generic.List<global::StrawberryShake.EntityId?>();
            foreach (var element_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray in obj.Value.EnumerateArray())
            {
                list_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray.Add(
                    Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntity(
                        session,
                        element_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray,
                        entityIds));
            }

            return list_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntityArray;
        }

        /// <summary>
        /// Writes one OrderProduct entity and returns its id, or null for an absent or null
        /// element. Its id, productId, orderId and amount are required integers read with GetInt32,
        /// unlike the string ids of races and products. productVariantId and eventId are optional
        /// strings. The linked product is stored first, as its own entity.
        /// </summary>
        private global::StrawberryShake.EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProductsEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
        global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            // An id that does not name "OrderProduct" throws NotSupportedException after being
            // recorded in entityIds.
            if (entityId.Name.Equals("OrderProduct", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId, out var entity_OrderProduct))
                {
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity(
                            @id: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("id")),
                            @productId:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("productId")),
                            @orderId:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("orderId")),
                            @amount:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("amount")),
                            @productVariantId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("productVariantId")),
                            @eventId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("eventId")),
                            @product:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(
                                    session,
                                    obj.GetPropertyOrNull("product"),
                                    entityIds)));
                }
                else
                {
                    // Same construction for an order product id that has no stored entity yet.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrderProductEntity(
                            @id: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("id")),
                            @productId:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("productId")),
                            @orderId:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("orderId")),
                            @amount:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("amount")),
                            @productVariantId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("productVariantId")),
                            @eventId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("eventId")),
                            @product:
                                Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(
                                    session,
                                    obj.GetPropertyOrNull("product"),
                                    entityIds)));
                }

                return entityId;
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Writes the product linked to an order product. Only id, price and key come from this
        /// response. If a ProductEntity is already stored, its imageUrl, maxAmount,
        /// locationProducts and experienceProducts are copied into the new entity, so values stored
        /// before this response are kept. If none is stored, those four start at default.
        /// </summary>
        private global::StrawberryShake.EntityId?
            Update_IAddProductToOrder_Orders_AddProductToOrder_OrderProducts_ProductEntity(
                global::StrawberryShake.IEntityStoreUpdateSession session,
                global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name.Equals("Product", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId, out var entity_Product))
                {
                    // entity_Product is the stored entity found by TryGetEntity, and the four
                    // copied fields keep whatever values it held.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            @id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            @price:
                                Deserialize_NonNullableDecimal(
                                    obj.GetPropertyOrNull("price")),
                            @key:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("key")),
                            @imageUrl: entity_Product.ImageUrl,
                            @maxAmount: entity_Product.MaxAmount,
                            @locationProducts: entity_Product.LocationProducts,
                            @experienceProducts: entity_Product.ExperienceProducts));
                }
                else
                {
                    // Example: a first-seen product {"id":"p1","price":10,"key":"k"} is stored
                    // with price 10 and a default image URL, maximum amount and product lists;
                    // these stay default until another write supplies them.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            @id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            @price:
                                Deserialize_NonNullableDecimal(
                                    obj.GetPropertyOrNull("price")),
                            @key:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("key")),
                            @imageUrl: default!,
                            @maxAmount: default!,
                            @locationProducts: default!,
                            @experienceProducts: default!));
                }

                return entityId;
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Writes the order's location and returns its id; null when absent or null,
        /// NotSupportedException when the id does not name "Location". id, name and sortOrder are
        /// required. The booking URL, phone, email, image, video and sellerId are optional. Both
        /// branches replace any stored location entirely.
        /// </summary>
        private global::StrawberryShake.EntityId?
            Update_IAddProductToOrder_Orders_AddProductToOrder_LocationEntity(
                global::StrawberryShake.IEntityStoreUpdateSession session,
                global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (!obj.HasValue)
            {
                return default;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name.Equals("Location", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId, out var entity_Location))
                {
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity(
                            @id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            @name:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("name")),
                            @externalBookingUrl:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("externalBookingUrl")),
                            @phoneNumber:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("phoneNumber")),
                            @email:
                                Deserialize_String(obj.GetPropertyOrNull("email")),
                            @imageUrl:
                                Deserialize_String(obj.GetPropertyOrNull("imageUrl")),
                            @videoUrl:
                                Deserialize_String(obj.GetPropertyOrNull("videoUrl")),
                            @sortOrder:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("sortOrder")),
                            @sellerId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("sellerId"))));
                }
                else
                {
                    // Same construction for a location id that has no stored entity yet.
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity(
                            @id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            @name:
                                Deserialize_NonNullableString(
                                    obj.GetPropertyOrNull("name")),
                            @externalBookingUrl:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("externalBookingUrl")),
                            @phoneNumber:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("phoneNumber")),
                            @email:
                                Deserialize_String(obj.GetPropertyOrNull("email")),
                            @imageUrl:
                                Deserialize_String(obj.GetPropertyOrNull("imageUrl")),
                            @videoUrl:
                                Deserialize_String(obj.GetPropertyOrNull("videoUrl")),
                            @sortOrder:
                                Deserialize_NonNullableInt32(
                                    obj.GetPropertyOrNull("sortOrder")),
                            @sellerId:
                                Deserialize_String(
                                    obj.GetPropertyOrNull("sellerId"))));
                }

                return entityId;
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
        }

        /// <summary>
        /// Optional list of required strings, used for an order's voucherCodes. An absent or null
        /// field yields null, while a null element inside the array throws ArgumentNullException.
        /// Example: ["A","B"] gives [A, B], null gives null, and [] gives an empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string> Deserialize_StringNonNullableArray(
            global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            var list_StringNonNullableArray = new global::System.Collections.Generic.List<string>();
            foreach (var element_StringNonNullableArray in obj.Value.EnumerateArray())
            {
                list_StringNonNullableArray.Add(
                    Deserialize_NonNullableString(element_StringNonNullableArray));
            }

            return list_StringNonNullableArray;
        }
    }
}

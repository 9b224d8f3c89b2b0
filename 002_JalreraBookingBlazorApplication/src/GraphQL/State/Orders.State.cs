/*
 * Turns the JSON "data" element of three GraphQL mutation responses (starting a payment, aborting
 * an order, validating a voucher) into typed result data for the StrawberryShake client. Each
 * builder's constructor resolves the scalar parsers it needs by GraphQL type name. The base class
 * later calls BuildData with the response element. BuildData reads the entity store's current
 * snapshot version and then walks the JSON top-down. Each nested object is accepted only when its
 * "__typename" matches exactly, and leaf values go through the resolved parsers. No builder writes
 * to the entity store, so each result carries an empty set of updated entity ids alongside the
 * snapshot version.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Jalrera.Booking.Blazor.Application.GraphQL;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using JsonDocument = System.Text.Json.JsonDocument;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Builds the result for the start-payment mutation, whose payload is an "orders" object
    /// wrapping a "startPayment" object of payment details.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class StartPaymentBuilder : global::StrawberryShake.OperationResultBuilder<IStartPaymentResult>
    {
        /// <summary>
        /// Store whose current snapshot version is stamped onto each result built here.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Parses GraphQL "String" leaves. Every payment-detail text field, such as redirectUrl or
        /// clientKey, passes through it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        /// <summary>
        /// Parses the non-nullable "completed" flag of the payment details.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        /// <summary>
        /// Null entity store, id serializer or result factory throws ArgumentNullException here, so
        /// a misconfigured client fails at construction rather than on the first response.
        /// </summary>
        public StartPaymentBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IStartPaymentResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Parsers are looked up by GraphQL scalar name. If no parser is registered for
            // "String", the constructor throws ArgumentException before the other lookups run.
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Boolean` found.");
        }

        /// <summary>
        /// Exposed to the base class, which turns the info object returned by BuildData into the
        /// public result.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataFactory<IStartPaymentResult>
            ResultDataFactory { get; }

        /// <summary>
        /// Receives the response's "data" element and returns the intermediate info object;
        /// deserialization errors thrown below propagate out of this call.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            // Nothing in this builder adds entity ids, so this set is handed to the result exactly
            // as created, empty.
            var updated = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            // The update callback only reads the session's current snapshot. The captured
            // snapshot's Version is what the result reports, so readers can relate it to later
            // store changes.
            _entityStore.Update(session => snapshot = session.CurrentSnapshot);

            // Deserialization runs after the snapshot is taken, so a malformed "orders" object
            // throws here and no result is built.
            return new StartPaymentResultInfo(
                this.Deserialize_NonNullableIStartPayment_Orders(
                    obj.GetPropertyOrNull("orders")),
                updated,
                snapshot.Version);
        }

        /// <summary>
        /// Requires "orders" to be present and non-null. Only the typename and the startPayment
        /// slot of OrdersMutationData are filled; the remaining slots are passed as default or
        /// null.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData
            Deserialize_NonNullableIStartPayment_Orders(global::System.Text.Json.JsonElement? obj)
        {
            // A missing "orders" property and an explicit JSON null are both rejected. The field
            // is non-nullable in the operation, so either means an unusable response.
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetProperty throws KeyNotFoundException if "__typename" is absent. A JSON null
            // typename gives null, which the check below treats as no match.
            string? typename__1 = obj.Value.GetProperty("__typename").GetString();

            // The comparison is ordinal and case-sensitive: "ordersMutation" or a null typename
            // falls through to NotSupportedException.
            if (typename__1?.Equals("OrdersMutation", global::System.StringComparison.Ordinal) ?? false)
            {
                string? _typename0 = typename__1;
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentDetailsData? _startPaymentField0 =
                    this.Deserialize_NonNullableIStartPayment_Orders_StartPayment(obj.GetPropertyOrNull("startPayment"));

                // The last argument is the abort-order flag, left null because this operation does
                // not request it.
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData(_typename0, default(global::StrawberryShake.EntityId?), null, default(global::StrawberryShake.EntityId?), default(global::StrawberryShake.EntityId?), _startPaymentField0, default(bool?));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Payment details also must be present, non-null and typed exactly "PaymentDetails". Six
        /// optional strings plus the required "completed" flag are read from it.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentDetailsData
            Deserialize_NonNullableIStartPayment_Orders_StartPayment(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typename__1 = obj.Value.GetProperty("__typename").GetString();

            if (typename__1?.Equals("PaymentDetails", global::System.StringComparison.Ordinal) ?? false)
            {
                // Arguments are read in constructor order. Any of the six string fields may be
                // missing or null and becomes null, but a missing or null "completed" throws
                // ArgumentNullException.
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentDetailsData(typename__1, this.Deserialize_String(obj.GetPropertyOrNull("type")), this.Deserialize_String(obj.GetPropertyOrNull("redirectUrl")), this.Deserialize_String(obj.GetPropertyOrNull("reference")), this.Deserialize_String(obj.GetPropertyOrNull("sessionData")), this.Deserialize_String(obj.GetPropertyOrNull("clientKey")), this.Deserialize_String(obj.GetPropertyOrNull("environment")), this.Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("completed")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Lenient reader for optional strings: a missing property and a JSON null both yield null
        /// without reaching the parser.
        /// </summary>
        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj.HasValue is false)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            // GetString throws InvalidOperationException if the JSON value is a number, boolean,
            // object or array rather than a string.
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Strict reader: absence or null throws ArgumentNullException. GetBoolean accepts only
        /// JSON true or false and throws InvalidOperationException otherwise, for example on the
        /// string "true".
        /// </summary>
        private bool Deserialize_NonNullableBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

    }

    /// <summary>
    /// Builds the result for the abort-order mutation. Its "orders" object carries a single
    /// required boolean, "abortOrder".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AbortOrderBuilder : global::StrawberryShake.OperationResultBuilder<IAbortOrderResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;

        public AbortOrderBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IAbortOrderResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Boolean` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<IAbortOrderResult>
            ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            var updated = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            // As in the payment builder, the snapshot is only read, and its version is attached to
            // the result.
            _entityStore.Update(session => snapshot = session.CurrentSnapshot);

            return new AbortOrderResultInfo(
                this.Deserialize_NonNullableIAbortOrder_Orders(
                    obj.GetPropertyOrNull("orders")),
                updated,
                snapshot.Version);
        }

        /// <summary>
        /// Same shape check as for payments, but the only field read is the boolean "abortOrder".
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData
            Deserialize_NonNullableIAbortOrder_Orders(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typename__1 = obj.Value.GetProperty("__typename").GetString();

            if (typename__1?.Equals("OrdersMutation", global::System.StringComparison.Ordinal) ?? false)
            {
                string? _typename0 = typename__1;
                // The required flag is read strictly, so a response with "abortOrder": null throws
                // rather than producing a null field.
                bool? _abortOrderField0 =
                    this.Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("abortOrder"));

                // Here the startPayment slot is null and the flag fills the final slot, the mirror
                // image of the payment builder's call.
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.OrdersMutationData(_typename0, default(global::StrawberryShake.EntityId?), null, default(global::StrawberryShake.EntityId?), default(global::StrawberryShake.EntityId?), null, _abortOrderField0);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Identical to the payment builder's strict boolean reader; each builder keeps its own
        /// copy bound to its own parser.
        /// </summary>
        private bool Deserialize_NonNullableBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

    }

    /// <summary>
    /// Builds the result for the voucher-validation mutation. The payload is a "vouchers" object
    /// holding a "validateVoucher" object with the code, validity, error text and discount details.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class ValidateVoucherBuilder : global::StrawberryShake.OperationResultBuilder<IValidateVoucherResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;
        /// <summary>
        /// Converts the GraphQL "DiscountType" enum, received as a JSON string, into the
        /// client-side DiscountType value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, global::Jalrera.Booking.Blazor.Application.GraphQL.DiscountType> _discountTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<bool, bool> _booleanParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<int, int> _intParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<decimal, decimal> _decimalParser;

        public ValidateVoucherBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<IValidateVoucherResult> resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            // Five parsers are resolved in sequence, and the first missing one aborts construction
            // with an ArgumentException naming that GraphQL type.
            _discountTypeParser = serializerResolver.GetLeafValueParser<string, global::Jalrera.Booking.Blazor.Application.GraphQL.DiscountType>("DiscountType") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `DiscountType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Boolean` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Int` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<decimal, decimal>("Decimal") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `Decimal` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<IValidateVoucherResult>
            ResultDataFactory { get; }

        /// <summary>
        /// Same flow as the order builders, but the root property read is "vouchers".
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            var updated = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!;
            _entityStore.Update(session => snapshot = session.CurrentSnapshot);

            return new ValidateVoucherResultInfo(
                this.Deserialize_NonNullableIValidateVoucher_Vouchers(
                    obj.GetPropertyOrNull("vouchers")),
                updated,
                snapshot.Version);
        }

        /// <summary>
        /// Accepts only the typename "VoucherMutation"; the result wraps the typename and the
        /// validation data.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.VoucherMutationData
            Deserialize_NonNullableIValidateVoucher_Vouchers(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typename__1 = obj.Value.GetProperty("__typename").GetString();

            // A wrong or null typename ends in NotSupportedException instead of a partially filled
            // result.
            if (typename__1?.Equals("VoucherMutation", global::System.StringComparison.Ordinal) ?? false)
            {
                string? _typename0 = typename__1;
                global::Jalrera.Booking.Blazor.Application.GraphQL.State.VoucherValidationData? _validateVoucherField0 =
                    this.Deserialize_NonNullableIValidateVoucher_Vouchers_ValidateVoucher(
                        obj.GetPropertyOrNull("validateVoucher"));

                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.VoucherMutationData(_typename0, _validateVoucherField0);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Requires the "VoucherValidation" typename. Only "code" and "isValid" are mandatory; the
        /// other seven fields tolerate absence or null.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.VoucherValidationData
            Deserialize_NonNullableIValidateVoucher_Vouchers_ValidateVoucher(
                global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            string? typename__1 = obj.Value.GetProperty("__typename").GetString();

            if (typename__1?.Equals("VoucherValidation", global::System.StringComparison.Ordinal) ?? false)
            {
                // Example: a response whose "discountValue" is null and whose "maxTicketAmount" is
                // missing yields null for both, but a null "code" throws ArgumentNullException.
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.VoucherValidationData(typename__1, this.Deserialize_NonNullableString(obj.GetPropertyOrNull("code")), this.Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("isValid")), this.Deserialize_String(obj.GetPropertyOrNull("errorMessage")), this.Deserialize_Int32(obj.GetPropertyOrNull("maxTicketAmount")), this.Deserialize_DiscountType(obj.GetPropertyOrNull("discountType")), this.Deserialize_Decimal(obj.GetPropertyOrNull("discountValue")), this.Deserialize_String(obj.GetPropertyOrNull("issuer")), this.Deserialize_String(obj.GetPropertyOrNull("issuerIcon")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Strict counterpart of Deserialize_String, used only for the voucher "code"; it never
        /// returns null.
        /// </summary>
        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The null-forgiving operator is justified because JSON null was rejected above. A
            // non-string kind still makes GetString throw InvalidOperationException.
            return _stringParser.Parse(obj.Value.GetString()!);
        }

        private bool Deserialize_NonNullableBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj == null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }

        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj.HasValue is false)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional integer: missing or null gives null; otherwise the JSON number must fit an
        /// Int32.
        /// </summary>
        private int? Deserialize_Int32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj.HasValue is false)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            // GetInt32 throws FormatException for values like 2.5 or 3000000000 that cannot be
            // represented as Int32.
            return _intParser.Parse(obj.Value.GetInt32());
        }

        /// <summary>
        /// Optional enum: missing or null gives null; otherwise the JSON string is handed to the
        /// enum parser.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.DiscountType? Deserialize_DiscountType(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj.HasValue is false)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            // How an unknown enum string such as "BOGUS" is handled depends on the registered
            // DiscountType parser.
            return _discountTypeParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// Optional decimal: missing or null gives null; otherwise the JSON number is read as a
        /// decimal.
        /// </summary>
        private decimal? Deserialize_Decimal(global::System.Text.Json.JsonElement? obj)
        {
            if (obj.HasValue is false)
            {
                return null;
            }

            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            // GetDecimal throws FormatException if the number cannot be represented as a decimal,
            // for example 1e400.
            return _decimalParser.Parse(obj.Value.GetDecimal());
        }

    }

}

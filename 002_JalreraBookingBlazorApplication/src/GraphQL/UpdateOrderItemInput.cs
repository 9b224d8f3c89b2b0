/*
 * Formats an UpdateOrderItemInput into the list of named field values for the GraphQL
 * "UpdateOrderItemInput" type, reading each field's set flag through IUpdateOrderItemInputInfo.
 * Only fields whose flags are set are emitted, in the order orderItem, identifier, amount,
 * eventId, voucher. Each value is passed to one of three formatters resolved in Initialize:
 * OrderItem, String or Int. identifier and eventId reject explicit nulls, while voucher may be
 * sent as null.
 */
#nullable enable
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class
        UpdateOrderItemInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Formatter for the "OrderItem" input type, resolved by that name from the same resolver
        /// that supplies the scalar formatters.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter? _orderItemFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _stringFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _intFormatter;

        /// <inheritdoc />
        public string TypeName => "UpdateOrderItemInput";

        /// <inheritdoc />
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // All three lookups must succeed before Format runs; the null-forgiving operator only
            // silences the compiler warning and adds no check.
            _orderItemFormatter = serializerResolver.GetInputValueFormatter("OrderItem")!;
            _stringFormatter = serializerResolver.GetInputValueFormatter("String")!;
            _intFormatter = serializerResolver.GetInputValueFormatter("Int")!;
        }

        /// <inheritdoc />
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // A value that is not an UpdateOrderItemInput is rejected with ArgumentException; the
            // Info binding gives access to the set flags.
            if (
                runtimeValue
                    is not global::Jalrera
                        .Booking
                        .Blazor
                        .Application
                        .GraphQL
                        .UpdateOrderItemInput
                        valueUpdateOrderItemInput
                || runtimeValue
                    is not global::Jalrera
                        .Booking
                        .Blazor
                        .Application
                        .GraphQL
                        .State
                        .IUpdateOrderItemInputInfo
                        valueUpdateOrderItemInputInfo
            )
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var fields = new global::System.Collections.Generic.List<
                global::System.Collections.Generic.KeyValuePair<string, object?>
            >();

            // Each block below adds one pair only when its field was assigned; for example, with
            // only Identifier and Amount assigned, the result is [identifier, amount].
            if (valueUpdateOrderItemInputInfo.IsOrderItemSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "orderItem",
                        FormatOrderItem(valueUpdateOrderItemInput.OrderItem)
                    )
                );
            }

            if (valueUpdateOrderItemInputInfo.IsIdentifierSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "identifier",
                        FormatIdentifier(valueUpdateOrderItemInput.Identifier)
                    )
                );
            }

            if (valueUpdateOrderItemInputInfo.IsAmountSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "amount",
                        FormatAmount(valueUpdateOrderItemInput.Amount)
                    )
                );
            }

            if (valueUpdateOrderItemInputInfo.IsEventIdSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "eventId",
                        FormatEventId(valueUpdateOrderItemInput.EventId)
                    )
                );
            }

            if (valueUpdateOrderItemInputInfo.IsVoucherSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "voucher",
                        FormatVoucher(valueUpdateOrderItemInput.Voucher)
                    )
                );
            }

            return fields;
        }

        /// <summary>
        /// The OrderItem value goes straight to its formatter with no null check of its own.
        /// </summary>
        private object? FormatOrderItem(OrderItem input)
        {
            return _orderItemFormatter!.Format(input);
        }

        /// <summary>
        /// identifier is non-nullable, so an assigned null throws ArgumentNullException;
        /// FormatEventId applies the same rule to eventId.
        /// </summary>
        private object? FormatIdentifier(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter!.Format(input);
        }

        private object? FormatAmount(global::System.Int32 input)
        {
            // Int32 amount cannot be null and is formatted directly.
            return _intFormatter!.Format(input);
        }

        private object? FormatEventId(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter!.Format(input);
        }

        /// <summary>
        /// voucher is the only nullable field, so a null is returned unchanged and sent as an
        /// explicit GraphQL null.
        /// </summary>
        private object? FormatVoucher(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }
    }
}
#pragma warning restore 1591
#nullable restore

/*
 * Turns an AddProductToOrderInput into the list of named field values that the GraphQL serializer
 * sends for the "AddProductToOrderInput" input type. The input class records, for each property,
 * both its value and whether a setter ever ran. The formatter emits a field only when that flag is
 * true, so an unset field is left out of the request, while a field set to null is sent as an
 * explicit null. Initialize must run before Format, because the per-field helpers hand non-null
 * strings to the String formatter it resolves.
 */
#nullable enable
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Formatter that the serializer resolver looks up by TypeName; it has no state except the
    /// String formatter captured in Initialize.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class
        AddProductToOrderInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Stays null until Initialize runs; FormatVoucher and FormatProductVariantId dereference
        /// it only for non-null strings.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter? _stringFormatter;

        /// <inheritdoc />
        public string TypeName => "AddProductToOrderInput";

        /// <inheritdoc />
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Both fields of this type are strings, so one resolved String formatter serves both
            // of them.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String")!;
        }

        /// <inheritdoc />
        public object? Format(object? runtimeValue)
        {
            // A null input object formats to null rather than to an empty field list.
            if (runtimeValue is null)
            {
                return null;
            }

            // Both patterns match for any AddProductToOrderInput, since that class implements
            // IAddProductToOrderInputInfo; the second binding is what gives access to the
            // explicitly implemented Is...Set flags.
            if (
                runtimeValue
                    is not global::Jalrera
                        .Booking
                        .Blazor
                        .Application
                        .GraphQL
                        .AddProductToOrderInput
                        valueAddProductToOrderInput
                || runtimeValue
                    is not global::Jalrera
                        .Booking
                        .Blazor
                        .Application
                        .GraphQL
                        .State
                        .IAddProductToOrderInputInfo
                        valueAddProductToOrderInputInfo
            )
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var fields = new global::System.Collections.Generic.List<
                global::System.Collections.Generic.KeyValuePair<string, object?>
            >();

            // Fields appear in the output in this fixed order, voucher then productVariantId, and
            // only if their setters ran; a fresh instance produces an empty list.
            if (valueAddProductToOrderInputInfo.IsVoucherSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "voucher",
                        FormatVoucher(valueAddProductToOrderInput.Voucher)
                    )
                );
            }

            if (valueAddProductToOrderInputInfo.IsProductVariantIdSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "productVariantId",
                        FormatProductVariantId(valueAddProductToOrderInput.ProductVariantId)
                    )
                );
            }

            return fields;
        }

        /// <summary>
        /// A null voucher is passed through as null so that it is sent as an explicit null;
        /// FormatProductVariantId below follows the same rule.
        /// </summary>
        private object? FormatVoucher(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }

        private object? FormatProductVariantId(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter!.Format(input);
        }
    }

    /// <summary>
    /// Mutable input object for the add-product mutation; each property pairs a value field with a
    /// "set" flag that only the formatter reads.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class AddProductToOrderInput
        : global::Jalrera.Booking.Blazor.Application.GraphQL.State.IAddProductToOrderInputInfo,
            global::System.IEquatable<AddProductToOrderInput>
    {
        /// <summary>
        /// The _set_ flags start false and are never reset, so once a property is assigned it stays
        /// marked as set.
        /// </summary>
        private global::System.String? _value_voucher;
        private global::System.Boolean _set_voucher;
        private global::System.String? _value_productVariantId;
        private global::System.Boolean _set_productVariantId;

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((AddProductToOrderInput)obj);
        }

        public virtual bool Equals(AddProductToOrderInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality compares only the values and ignores the set flags. An instance whose
            // Voucher was never set and one whose Voucher was set to null are equal here, yet they
            // format differently.
            return ((Voucher is null && other.Voucher is null)
                    || (Voucher is not null && Voucher.Equals(other.Voucher)))
                && ((ProductVariantId is null && other.ProductVariantId is null)
                    || (ProductVariantId is not null && ProductVariantId.Equals(other.ProductVariantId)));
        }

        public override int GetHashCode()
        {
            // Starts at 5 and XORs in 397 times each non-null field hash; when both strings are
            // equal, their terms cancel and the result is back to 5.
            var hashCode = 5;
            if (Voucher is not null)
            {
                hashCode ^= 397 * Voucher.GetHashCode();
            }

            if (ProductVariantId is not null)
            {
                hashCode ^= 397 * ProductVariantId.GetHashCode();
            }

            return hashCode;
        }

        public global::System.String? Voucher
        {
            get => _value_voucher;
            // Assigning null still marks the field as set, which is how a caller asks for an
            // explicit null on the wire.
            set
            {
                _set_voucher = true;
                _value_voucher = value;
            }
        }

        global::System.Boolean global::Jalrera
            .Booking
            .Blazor
            .Application
            .GraphQL
            .State
            .IAddProductToOrderInputInfo
            .IsVoucherSet => _set_voucher;

        public global::System.String? ProductVariantId
        {
            get => _value_productVariantId;
            set
            {
                _set_productVariantId = true;
                _value_productVariantId = value;
            }
        }

        global::System.Boolean global::Jalrera
            .Booking
            .Blazor
            .Application
            .GraphQL
            .State
            .IAddProductToOrderInputInfo
            .IsProductVariantIdSet => _set_productVariantId;
    }
}
#pragma warning restore 1591
#nullable restore

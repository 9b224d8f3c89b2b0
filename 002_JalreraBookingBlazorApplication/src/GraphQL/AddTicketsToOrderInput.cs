/*
 * Converts an AddTicketsToOrderInput into the named field values sent for the GraphQL
 * "AddTicketsToOrderInput" type. The input class stores raceId, experienceId, amount and voucher,
 * each with a flag that records whether it was assigned. Format emits only the assigned fields, in
 * the fixed order raceId, experienceId, amount, voucher. Each value goes through an Int or String
 * formatter resolved in Initialize. experienceId is non-nullable, so assigning it null makes
 * formatting throw, while voucher may be sent as an explicit null.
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
    /// Holds only the two scalar formatters; Initialize has to run before Format for any field that
    /// reaches a formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class
        AddTicketsToOrderInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Shared by raceId and amount, the two Int32 fields.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter? _intFormatter;
        private global::StrawberryShake.Serialization.IInputValueFormatter? _stringFormatter;

        /// <inheritdoc />
        public string TypeName => "AddTicketsToOrderInput";

        /// <inheritdoc />
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The resolver is asked for the "Int" and "String" scalar formatters by name; the
            // null-forgiving operator means a missing formatter is not detected until Format
            // dereferences it.
            _intFormatter = serializerResolver.GetInputValueFormatter("Int")!;
            _stringFormatter = serializerResolver.GetInputValueFormatter("String")!;
        }

        /// <inheritdoc />
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Rejects any object that is not an AddTicketsToOrderInput with an ArgumentException;
            // the interface binding exposes the explicitly implemented set flags.
            if (
                runtimeValue
                    is not global::Jalrera
                        .Booking
                        .Blazor
                        .Application
                        .GraphQL
                        .AddTicketsToOrderInput
                        valueAddTicketsToOrderInput
                || runtimeValue
                    is not global::Jalrera
                        .Booking
                        .Blazor
                        .Application
                        .GraphQL
                        .State
                        .IAddTicketsToOrderInputInfo
                        valueAddTicketsToOrderInputInfo
            )
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            // The list holds only assigned fields; for example, setting just RaceId = 3 and Amount
            // = 2 yields two pairs, raceId and amount, and leaves experienceId and voucher out.
            var fields = new global::System.Collections.Generic.List<
                global::System.Collections.Generic.KeyValuePair<string, object?>
            >();

            // A never-assigned int field keeps its default of 0, but because of this check that 0
            // is not sent.
            if (valueAddTicketsToOrderInputInfo.IsRaceIdSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "raceId",
                        FormatRaceId(valueAddTicketsToOrderInput.RaceId)
                    )
                );
            }

            if (valueAddTicketsToOrderInputInfo.IsExperienceIdSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "experienceId",
                        FormatExperienceId(valueAddTicketsToOrderInput.ExperienceId)
                    )
                );
            }

            if (valueAddTicketsToOrderInputInfo.IsAmountSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "amount",
                        FormatAmount(valueAddTicketsToOrderInput.Amount)
                    )
                );
            }

            if (valueAddTicketsToOrderInputInfo.IsVoucherSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "voucher",
                        FormatVoucher(valueAddTicketsToOrderInput.Voucher)
                    )
                );
            }

            return fields;
        }

        /// <summary>
        /// Int32 values cannot be null, so raceId and amount go straight to the Int formatter.
        /// </summary>
        private object? FormatRaceId(global::System.Int32 input)
        {
            return _intFormatter!.Format(input);
        }

        /// <summary>
        /// experienceId is declared non-nullable, so a null that was explicitly assigned raises
        /// ArgumentNullException here instead of being sent.
        /// </summary>
        private object? FormatExperienceId(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter!.Format(input);
        }

        private object? FormatAmount(global::System.Int32 input)
        {
            return _intFormatter!.Format(input);
        }

        /// <summary>
        /// Unlike experienceId, a null voucher is returned as null and sent as an explicit null.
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

    /// <summary>
    /// Mutable input object for the add-tickets mutation; every property setter also marks its
    /// field as set for the formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class AddTicketsToOrderInput
        : global::Jalrera.Booking.Blazor.Application.GraphQL.State.IAddTicketsToOrderInputInfo,
            global::System.IEquatable<AddTicketsToOrderInput>
    {
        private global::System.Int32 _value_raceId;
        private global::System.Boolean _set_raceId;
        /// <summary>
        /// Starts as null despite its non-nullable type (default!); if ExperienceId is never set,
        /// the formatter skips it, but Equals and GetHashCode still read this value.
        /// </summary>
        private global::System.String _value_experienceId = default!;
        private global::System.Boolean _set_experienceId;
        /// <summary>
        /// Like _value_raceId, it defaults to 0 until its setter runs.
        /// </summary>
        private global::System.Int32 _value_amount;
        private global::System.Boolean _set_amount;
        private global::System.String? _value_voucher;
        private global::System.Boolean _set_voucher;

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

            return Equals((AddTicketsToOrderInput)obj);
        }

        public virtual bool Equals(AddTicketsToOrderInput? other)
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

            // Compares the four values and ignores the set flags, so an instance with RaceId never
            // set equals one with RaceId explicitly set to 0.
            return object.Equals(RaceId, other.RaceId)
                && ExperienceId.Equals(other.ExperienceId)
                && object.Equals(Amount, other.Amount)
                && ((Voucher is null && other.Voucher is null)
                    || (Voucher is not null && Voucher.Equals(other.Voucher)));
        }

        public override int GetHashCode()
        {
            // Combines 5 with 397 times each field hash using XOR; voucher contributes only when
            // it is non-null.
            var hashCode = 5;
            hashCode ^= 397 * RaceId.GetHashCode();
            hashCode ^= 397 * ExperienceId.GetHashCode();
            hashCode ^= 397 * Amount.GetHashCode();
            if (Voucher is not null)
            {
                hashCode ^= 397 * Voucher.GetHashCode();
            }

            return hashCode;
        }

        public global::System.Int32 RaceId
        {
            get => _value_raceId;
            set
            {
                // The flag is set before the value and is never cleared; reassigning the property
                // only replaces the value.
                _set_raceId = true;
                _value_raceId = value;
            }
        }

        global::System.Boolean global::Jalrera
            .Booking
            .Blazor
            .Application
            .GraphQL
            .State
            .IAddTicketsToOrderInputInfo
            .IsRaceIdSet => _set_raceId;

        public global::System.String ExperienceId
        {
            get => _value_experienceId;
            set
            {
                _set_experienceId = true;
                _value_experienceId = value;
            }
        }

        global::System.Boolean global::Jalrera
            .Booking
            .Blazor
            .Application
            .GraphQL
            .State
            .IAddTicketsToOrderInputInfo
            .IsExperienceIdSet => _set_experienceId;

        public global::System.Int32 Amount
        {
            get => _value_amount;
            set
            {
                _set_amount = true;
                _value_amount = value;
            }
        }

        global::System.Boolean global::Jalrera
            .Booking
            .Blazor
            .Application
            .GraphQL
            .State
            .IAddTicketsToOrderInputInfo
            .IsAmountSet => _set_amount;

        public global::System.String? Voucher
        {
            get => _value_voucher;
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
            .IAddTicketsToOrderInputInfo
            .IsVoucherSet => _set_voucher;
    }
}
#pragma warning restore 1591
#nullable restore

/*
 * Formats a GetLocalizationInput, which has a single language field, into the name/value list sent
 * for the GraphQL "GetLocalizationInput" type. The input class records whether Language was ever
 * assigned, and Format includes the field only in that case. An unassigned input therefore formats
 * to an empty list, and a Language assigned null causes an ArgumentNullException. Initialize must
 * supply the String formatter before a non-null language is formatted.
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
        GetLocalizationInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Resolved once in Initialize; it is the only formatter this type needs.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter? _stringFormatter;

        /// <inheritdoc />
        public string TypeName => "GetLocalizationInput";

        /// <inheritdoc />
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String")!;
        }

        /// <inheritdoc />
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Anything other than a GetLocalizationInput is rejected with ArgumentException; a
            // null input was already returned as null above.
            if (
                runtimeValue
                    is not global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizationInput
                        valueGetLocalizationInput
                || runtimeValue
                    is not global::Jalrera
                        .Booking
                        .Blazor
                        .Application
                        .GraphQL
                        .State
                        .IGetLocalizationInputInfo
                        valueGetLocalizationInputInfo
            )
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var fields = new global::System.Collections.Generic.List<
                global::System.Collections.Generic.KeyValuePair<string, object?>
            >();

            // If Language was never assigned, the result is an empty list and no language field is
            // sent.
            if (valueGetLocalizationInputInfo.IsLanguageSet)
            {
                fields.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "language",
                        FormatLanguage(valueGetLocalizationInput.Language)
                    )
                );
            }

            return fields;
        }

        /// <summary>
        /// Language is non-nullable, so an explicitly assigned null is refused here rather than
        /// passed on as a GraphQL null.
        /// </summary>
        private object? FormatLanguage(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter!.Format(input);
        }
    }

    /// <summary>
    /// Mutable input object with one property; its setter records the assignment for the formatter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocalizationInput
        : global::Jalrera.Booking.Blazor.Application.GraphQL.State.IGetLocalizationInputInfo,
            global::System.IEquatable<GetLocalizationInput>
    {
        /// <summary>
        /// Holds null (via default!) until Language is set, even though the property type is
        /// non-nullable.
        /// </summary>
        private global::System.String _value_language = default!;
        private global::System.Boolean _set_language;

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

            return Equals((GetLocalizationInput)obj);
        }

        public virtual bool Equals(GetLocalizationInput? other)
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

            // Equality rests only on Language and uses ordinal string Equals, so "en" and "EN" are
            // different inputs.
            return Language.Equals(other.Language);
        }

        public override int GetHashCode()
        {
            // For a Language whose string hash were 1, the result would be 5 ^ 397 = 392.
            var hashCode = 5;
            hashCode ^= 397 * Language.GetHashCode();
            return hashCode;
        }

        public global::System.String Language
        {
            get => _value_language;
            set
            {
                // The set flag is raised even when the value is null, and it stays raised after
                // later assignments.
                _set_language = true;
                _value_language = value;
            }
        }

        global::System.Boolean global::Jalrera
            .Booking
            .Blazor
            .Application
            .GraphQL
            .State
            .IGetLocalizationInputInfo
            .IsLanguageSet => _set_language;
    }
}
#pragma warning restore 1591
#nullable restore

/*
 * Holds the client-side input objects for several GraphQL operations, plus the formatters that
 * turn some of them into name/value lists for sending. Each input class keeps two things per
 * field: a value, and a flag that its setter raises. The flags are exposed only through the
 * class's State info interface. A formatter must get Initialize before Format: Initialize asks the
 * serializer resolver for scalar or nested formatters by GraphQL type name, and Format reads the
 * flags in a fixed order, adding one key/value pair per set field. Equality and hashing compare
 * field values only and ignore the set flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL.State;
using StrawberryShake.Serialization;
using System.Text.Json;
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
        "ReSharper",
        "InconsistentNaming")]
    public partial class UpdateOrderItemInput : global::Jalrera.Booking.Blazor.Application.GraphQL.State.IUpdateOrderItemInputInfo
        , global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItemInput>
    {
        
        /// <summary>
        /// Stored as a nullable value, so it stays null until the setter runs and the getter has to
        /// turn that null into the type's default value.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.OrderItem? _value_orderItem;
        /// <summary>
        /// Raised by the setter and never cleared, and read only through
        /// IUpdateOrderItemInputInfo.IsOrderItemSet; every _set_ field below plays this role for
        /// the value beside it.
        /// </summary>
        private bool _set_orderItem;
        
        private string? _value_identifier;
        private bool _set_identifier;
        
        /// <summary>
        /// A plain int, so an unset Amount reads as 0; only _set_amount tells an explicit 0 apart
        /// from an untouched field.
        /// </summary>
        private int _value_amount;
        private bool _set_amount;
        
        private string? _value_eventId;
        private bool _set_eventId;
        
        /// <summary>
        /// Voucher is the one optional field of this class: its getter, its equality step and its
        /// hash step all allow null.
        /// </summary>
        private string? _value_voucher;
        private bool _set_voucher;
        
        /// <summary>
        /// Object-typed overload: rejects null, short-cuts on the same reference, rejects any other
        /// runtime type, and only then hands over to the typed Equals.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // Comparing exact runtime types instead of using is keeps equality symmetric: a
            // derived instance never equals a base instance in either direction.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItemInput)obj);
        }
        
        /// <summary>
        /// Compares the five property values in declaration order and stops at the first mismatch.
        /// The set flags take no part, so an input whose Voucher was never set equals one whose
        /// Voucher was set to null.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.UpdateOrderItemInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Repeated here because callers can reach this overload directly through IEquatable
            // without passing through the object overload.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The required members are compared by calling Equals on this instance's value, so
            // comparing while Identifier or EventId is still unset throws
            // NullReferenceException. Voucher is optional and is null-checked on both sides.
            return OrderItem.Equals(other.OrderItem)
                   && Identifier.Equals(other.Identifier)
                   && global::System.Object.Equals(Amount, other.Amount)
                   && EventId.Equals(other.EventId)
                   && (Voucher is null && other.Voucher is null || Voucher is not null && Voucher.Equals(other.Voucher));
        }
        
        /// <summary>
        /// Starts from 5 and XORs in 397 times each field's hash inside unchecked, so the
        /// multiplication wraps on overflow instead of throwing. Every step uses the same
        /// multiplier and XOR, so the order of the steps does not change the result. Identifier and
        /// EventId must be non-null here, as in Equals.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;
                hash ^= 397 * OrderItem.GetHashCode();
                hash ^= 397 * Identifier.GetHashCode();
                // int.GetHashCode returns the value itself, so Amount = 2 XORs in 794, while
                // Amount = 0 XORs in 0 and leaves hash unchanged.
                hash ^= 397 * Amount.GetHashCode();
                hash ^= 397 * EventId.GetHashCode();
                // A null Voucher adds nothing, which matches Equals, where two null Vouchers count
                // as equal.
                if (Voucher is not null)
                {
                    hash ^= 397 * Voucher.GetHashCode();
                }

                return hash;
            }
        }
        
        /// <summary>
        /// Before the setter runs the getter returns the default member, Product.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.OrderItem OrderItem
        {
            get => _value_orderItem.GetValueOrDefault();
            set
            {
                // The flag is raised even when the assigned value equals the default, so the
                // setter having run is what counts, not the value.
                _set_orderItem = true;
                _value_orderItem = value;
            }
        }
        
        /// <summary>
        /// Explicit interface implementation: IsOrderItemSet is reachable only through a reference
        /// typed as IUpdateOrderItemInputInfo, not through UpdateOrderItemInput itself.
        /// </summary>
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IUpdateOrderItemInputInfo.IsOrderItemSet => _set_orderItem;
        
        public global::System.String Identifier
        {
            // The null-forgiving operator only silences the nullable warning; before the setter
            // runs this returns null even though the property type is non-nullable string.
            get => _value_identifier!;
            set
            {
                _set_identifier = true;
                _value_identifier = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IUpdateOrderItemInputInfo.IsIdentifierSet => _set_identifier;
        
        public global::System.Int32 Amount
        {
            // The ! on an int has no effect; this returns the stored value, which is 0 until set.
            get => _value_amount!;
            set
            {
                _set_amount = true;
                _value_amount = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IUpdateOrderItemInputInfo.IsAmountSet => _set_amount;
        
        public global::System.String EventId
        {
            // Returns null until set. Nothing stops the setter from storing null either, and the
            // flag still becomes true when it does.
            get => _value_eventId!;
            set
            {
                _set_eventId = true;
                _value_eventId = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IUpdateOrderItemInputInfo.IsEventIdSet => _set_eventId;
        
        public global::System.String? Voucher
        {
            // Unlike the required strings, this getter has no null-forgiving operator, because
            // null is a legitimate value here, whether never set or set explicitly.
            get => _value_voucher;
            set
            {
                // Setting Voucher to null still raises the flag, so a reader of the info interface
                // can tell an explicit null from an omitted field.
                _set_voucher = true;
                _value_voucher = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IUpdateOrderItemInputInfo.IsVoucherSet => _set_voucher;
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
        "ReSharper",
        "InconsistentNaming")]
    public partial class SetCustomerInfoInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
         , StrawberryShake.Serialization.IInputValueFormatter
         , StrawberryShake.Serialization.ISerializer
    {
        /// <summary>
        /// Filled by Initialize; until then it is null, so calling Format on an input with
        /// OrderDetails set before Initialize throws NullReferenceException.
        /// </summary>
        private StrawberryShake.Serialization.IInputValueFormatter _orderDetailsTypeFormatter = default!;

        /// <summary>
        /// The GraphQL input type name this formatter is registered under.
        /// </summary>
        public string TypeName => "SetCustomerInfoInput";

        /// <summary>
        /// Must run before Format. It looks up the nested formatter by the GraphQL name
        /// OrderDetailsType, the TypeName that OrderDetailsTypeInputValueFormatter below declares.
        /// </summary>
        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _orderDetailsTypeFormatter = serializerResolver.GetInputValueFormatter("OrderDetailsType");
        }

        /// <summary>
        /// Returns null for a null value; otherwise it returns a list with one pair per set field,
        /// keyed by its GraphQL field name. A new SetCustomerInfoInput whose OrderDetails was never
        /// assigned yields an empty list, not null.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Both patterns must match: the object is read as SetCustomerInfoInput for values and
            // as ISetCustomerInfoInputInfo for the set flags. Any other type throws an
            // ArgumentException whose message is the text runtimeValue.
            if(runtimeValue is not global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput input
                || runtimeValue is not global::Jalrera.Booking.Blazor.Application.GraphQL.State.ISetCustomerInfoInputInfo info)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var result = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();
            // The set flag, not the value, decides whether the orderDetails key is written at all.
            if(info.IsOrderDetailsSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("orderDetails", FormatOrderDetails(input.OrderDetails)));
            }

            return result;
        }

        /// <summary>
        /// OrderDetails is required, so a set but null value throws ArgumentNullException here
        /// instead of being sent as null. A non-null value is passed whole to the formatter
        /// resolved for OrderDetailsType.
        /// </summary>
        private object FormatOrderDetails(global::Jalrera.Booking.Blazor.Application.GraphQL.OrderDetailsType input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            
            return _orderDetailsTypeFormatter.Format(input);
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
        "ReSharper",
        "InconsistentNaming")]
    public partial class SetCustomerInfoInput : global::Jalrera.Booking.Blazor.Application.GraphQL.State.ISetCustomerInfoInputInfo
        , global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput>
    {
        
        /// <summary>
        /// Null until set; the flag beside it records that the setter ran, whatever value it
        /// stored.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.OrderDetailsType? _value_orderDetails;
        private bool _set_orderDetails;
        
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput)obj);
        }
        
        /// <summary>
        /// Compares only OrderDetails, through its typed Equals, which is the field-by-field
        /// OrderDetailsType comparison below; OrderDetails must therefore be non-null on this
        /// instance.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return OrderDetails.Equals(other.OrderDetails);
        }
        
        /// <summary>
        /// Uses the same 5 and 397 scheme as the other inputs and folds in
        /// OrderDetailsType.GetHashCode, so it throws while OrderDetails is null.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;
                hash ^= 397 * OrderDetails.GetHashCode();
                return hash;
            }
        }
        
        /// <summary>
        /// Returns null until set, despite the non-nullable type.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.OrderDetailsType OrderDetails
        {
            get => _value_orderDetails!;
            set
            {
                _set_orderDetails = true;
                _value_orderDetails = value;
            }
        }
        
        /// <summary>
        /// Read by SetCustomerInfoInputInputValueFormatter.Format to decide whether orderDetails is
        /// written.
        /// </summary>
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.ISetCustomerInfoInputInfo.IsOrderDetailsSet => _set_orderDetails;
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
        "ReSharper",
        "InconsistentNaming")]
    public partial class OrderDetailsTypeInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
         , StrawberryShake.Serialization.IInputValueFormatter
         , StrawberryShake.Serialization.ISerializer
    {
        /// <summary>
        /// Both are filled by Initialize and used by the per-field helpers below; Format before
        /// Initialize fails at the first set field.
        /// </summary>
        private StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter = default!;
        private StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "OrderDetailsType";

        /// <summary>
        /// Resolves the Boolean and String scalar formatters by their GraphQL names. The four
        /// boolean fields use the first and the thirteen string fields use the second.
        /// </summary>
        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Checks all seventeen fields in declaration order and appends a pair for each field whose
        /// flag is set. The list therefore follows this code's order, not the order the setters
        /// ran: setting Email and then IsBusiness gives isBusiness first, then email.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Both casts must succeed; OrderDetailsType implements IOrderDetailsTypeInfo, so its
            // instances pass, and a value of another type throws ArgumentException.
            if(runtimeValue is not global::Jalrera.Booking.Blazor.Application.GraphQL.OrderDetailsType input
                || runtimeValue is not global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo info)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var result = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();
            // IsIsBusinessSet is the flag for IsBusiness, following the IsXSet pattern of the
            // other flags.
            if(info.IsIsBusinessSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("isBusiness", FormatIsBusiness(input.IsBusiness)));
            }

            // The four required strings start here; their helpers throw on a set null rather than
            // writing it.
            if(info.IsFirstNameSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("firstName", FormatFirstName(input.FirstName)));
            }

            if(info.IsLastNameSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("lastName", FormatLastName(input.LastName)));
            }

            if(info.IsEmailSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("email", FormatEmail(input.Email)));
            }

            if(info.IsPhoneSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("phone", FormatPhone(input.Phone)));
            }

            // From here the string fields are optional. Their helpers pass a set null through, so
            // the pair is written with a null value rather than left out.
            if(info.IsLanguageSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("language", FormatLanguage(input.Language)));
            }

            if(info.IsCountrySet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("country", FormatCountry(input.Country)));
            }

            if(info.IsCompanyNameSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("companyName", FormatCompanyName(input.CompanyName)));
            }

            if(info.IsCompanyCoCSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("companyCoC", FormatCompanyCoC(input.CompanyCoC)));
            }

            if(info.IsCompanyVatSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("companyVat", FormatCompanyVat(input.CompanyVat)));
            }

            if(info.IsCompanyCitySet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("companyCity", FormatCompanyCity(input.CompanyCity)));
            }

            if(info.IsCompanyStreetSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("companyStreet", FormatCompanyStreet(input.CompanyStreet)));
            }

            if(info.IsCompanyHouseNumberSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("companyHouseNumber", FormatCompanyHouseNumber(input.CompanyHouseNumber)));
            }

            if(info.IsCompanyPostalCodeSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("companyPostalCode", FormatCompanyPostalCode(input.CompanyPostalCode)));
            }

            // The last three fields are booleans; a set false is written just like true, because
            // only the flag decides.
            if(info.IsAgreeTermsAndConditionsSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("agreeTermsAndConditions", FormatAgreeTermsAndConditions(input.AgreeTermsAndConditions)));
            }

            if(info.IsAgreeNewsLetterSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("agreeNewsLetter", FormatAgreeNewsLetter(input.AgreeNewsLetter)));
            }

            if(info.IsInformCheapSecondRaceSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("informCheapSecondRace", FormatInformCheapSecondRace(input.InformCheapSecondRace)));
            }

            // An OrderDetailsType with nothing set yields an empty list.
            return result;
        }

        /// <summary>
        /// A bool cannot be null, so no check is needed; the result comes from the resolved Boolean
        /// formatter.
        /// </summary>
        private object FormatIsBusiness(global::System.Boolean input)
        {
            return _booleanFormatter.Format(input)!;
        }

        /// <summary>
        /// Required string: if a caller set FirstName = null, the failure shows up here at
        /// formatting time, not at assignment.
        /// </summary>
        private object FormatFirstName(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Required like FirstName. The exception's parameter name is input, not the field name, so
        /// only the stack trace shows which field was null.
        /// </summary>
        private object FormatLastName(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Required. An empty string passes this check and reaches the String formatter; only null
        /// is rejected.
        /// </summary>
        private object FormatEmail(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Required; this is the last of the four strings that reject a set null.
        /// </summary>
        private object FormatPhone(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Optional: a set null returns null and becomes the pair (language, null), and only an
        /// unset Language leaves the key out. The ! after Format only silences the nullable
        /// warning.
        /// </summary>
        private object? FormatLanguage(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Same optional rule as Language, for the country field.
        /// </summary>
        private object? FormatCountry(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Optional like every company field below: a null value is passed back as null, not sent
        /// to the String formatter.
        /// </summary>
        private object? FormatCompanyName(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Optional; a set null becomes an explicit null under companyCoC.
        /// </summary>
        private object? FormatCompanyCoC(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Optional; a set null becomes an explicit null under companyVat.
        /// </summary>
        private object? FormatCompanyVat(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Optional; the same null pass-through as the other company fields.
        /// </summary>
        private object? FormatCompanyCity(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input)!;
        }

        private object? FormatCompanyStreet(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Typed as a string, so a house number is sent as text through the String formatter.
        /// </summary>
        private object? FormatCompanyHouseNumber(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// Optional, and the last of the nine nullable strings.
        /// </summary>
        private object? FormatCompanyPostalCode(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }
            return _stringFormatter.Format(input)!;
        }

        /// <summary>
        /// A bool cannot be null here, and an unset field never reaches this helper because Format
        /// checks its flag first.
        /// </summary>
        private object FormatAgreeTermsAndConditions(global::System.Boolean input)
        {
            return _booleanFormatter.Format(input)!;
        }

        private object FormatAgreeNewsLetter(global::System.Boolean input)
        {
            // Same Boolean formatter path as the other flags.
            return _booleanFormatter.Format(input)!;
        }

        private object FormatInformCheapSecondRace(global::System.Boolean input)
        {
            // Last helper Format calls, matching the order of its checks.
            return _booleanFormatter.Format(input)!;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
        "ReSharper",
        "InconsistentNaming")]
    public partial class OrderDetailsType : global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo
        , global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.OrderDetailsType>
    {
        
        /// <summary>
        /// A plain bool that reads false until set; the flag beside it separates an explicit false
        /// from an untouched field.
        /// </summary>
        private bool _value_isBusiness;
        private bool _set_isBusiness;
        
        /// <summary>
        /// The first four strings, first name through phone, are treated as required by the
        /// formatter and by Equals; the nine after them accept null.
        /// </summary>
        private string? _value_firstName;
        private bool _set_firstName;
        
        private string? _value_lastName;
        private bool _set_lastName;
        
        private string? _value_email;
        private bool _set_email;
        
        private string? _value_phone;
        private bool _set_phone;
        
        /// <summary>
        /// The first of the nine optional strings; both Equals and GetHashCode null-check it.
        /// </summary>
        private string? _value_language;
        private bool _set_language;
        
        private string? _value_country;
        private bool _set_country;
        
        private string? _value_companyName;
        private bool _set_companyName;
        
        private string? _value_companyCoC;
        private bool _set_companyCoC;
        
        private string? _value_companyVat;
        private bool _set_companyVat;
        
        private string? _value_companyCity;
        private bool _set_companyCity;
        
        private string? _value_companyStreet;
        private bool _set_companyStreet;
        
        private string? _value_companyHouseNumber;
        private bool _set_companyHouseNumber;
        
        private string? _value_companyPostalCode;
        private bool _set_companyPostalCode;
        
        /// <summary>
        /// Three booleans end the field list; like IsBusiness, they default to false.
        /// </summary>
        private bool _value_agreeTermsAndConditions;
        private bool _set_agreeTermsAndConditions;
        
        private bool _value_agreeNewsLetter;
        private bool _set_agreeNewsLetter;
        
        private bool _value_informCheapSecondRace;
        private bool _set_informCheapSecondRace;
        
        /// <summary>
        /// Applies the same exact-type gate as the other inputs before the typed comparison.
        /// </summary>
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.OrderDetailsType)obj);
        }
        
        /// <summary>
        /// Compares all seventeen properties in order, stopping at the first difference. The four
        /// required strings call Equals on this instance's value, so they must be non-null here.
        /// Among the nine optional strings, two nulls count as equal and a null against a value
        /// counts as different. Set flags are ignored.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.OrderDetailsType? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Object.Equals boxes both bools and compares their values.
            return global::System.Object.Equals(IsBusiness, other.IsBusiness)
                   && FirstName.Equals(other.FirstName)
                   && LastName.Equals(other.LastName)
                   && Email.Equals(other.Email)
                   && Phone.Equals(other.Phone)
                   && (Language is null && other.Language is null || Language is not null && Language.Equals(other.Language))
                   && (Country is null && other.Country is null || Country is not null && Country.Equals(other.Country))
                   && (CompanyName is null && other.CompanyName is null || CompanyName is not null && CompanyName.Equals(other.CompanyName))
                   && (CompanyCoC is null && other.CompanyCoC is null || CompanyCoC is not null && CompanyCoC.Equals(other.CompanyCoC))
                   && (CompanyVat is null && other.CompanyVat is null || CompanyVat is not null && CompanyVat.Equals(other.CompanyVat))
                   && (CompanyCity is null && other.CompanyCity is null || CompanyCity is not null && CompanyCity.Equals(other.CompanyCity))
                   && (CompanyStreet is null && other.CompanyStreet is null || CompanyStreet is not null && CompanyStreet.Equals(other.CompanyStreet))
                   && (CompanyHouseNumber is null && other.CompanyHouseNumber is null || CompanyHouseNumber is not null && CompanyHouseNumber.Equals(other.CompanyHouseNumber))
                   && (CompanyPostalCode is null && other.CompanyPostalCode is null || CompanyPostalCode is not null && CompanyPostalCode.Equals(other.CompanyPostalCode))
                   && global::System.Object.Equals(AgreeTermsAndConditions, other.AgreeTermsAndConditions)
                   && global::System.Object.Equals(AgreeNewsLetter, other.AgreeNewsLetter)
                   && global::System.Object.Equals(InformCheapSecondRace, other.InformCheapSecondRace);
        }
        
        /// <summary>
        /// Starts at 5 and XORs in 397 times each field's hash, skipping null optional strings. For
        /// the booleans, true hashes to 1 and false to 0. So IsBusiness true turns 5 into 392, and
        /// AgreeTermsAndConditions also true turns 392 back into 5.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;
                hash ^= 397 * IsBusiness.GetHashCode();
                // These four lines throw NullReferenceException while the required strings are
                // unset, as in Equals.
                hash ^= 397 * FirstName.GetHashCode();
                hash ^= 397 * LastName.GetHashCode();
                hash ^= 397 * Email.GetHashCode();
                hash ^= 397 * Phone.GetHashCode();
                // A null optional string adds nothing, so two instances that are both null there
                // still hash alike.
                if (Language is not null)
                {
                    hash ^= 397 * Language.GetHashCode();
                }

                if (Country is not null)
                {
                    hash ^= 397 * Country.GetHashCode();
                }

                if (CompanyName is not null)
                {
                    hash ^= 397 * CompanyName.GetHashCode();
                }

                if (CompanyCoC is not null)
                {
                    hash ^= 397 * CompanyCoC.GetHashCode();
                }

                if (CompanyVat is not null)
                {
                    hash ^= 397 * CompanyVat.GetHashCode();
                }

                if (CompanyCity is not null)
                {
                    hash ^= 397 * CompanyCity.GetHashCode();
                }

                if (CompanyStreet is not null)
                {
                    hash ^= 397 * CompanyStreet.GetHashCode();
                }

                if (CompanyHouseNumber is not null)
                {
                    hash ^= 397 * CompanyHouseNumber.GetHashCode();
                }

                if (CompanyPostalCode is not null)
                {
                    hash ^= 397 * CompanyPostalCode.GetHashCode();
                }

                hash ^= 397 * AgreeTermsAndConditions.GetHashCode();
                hash ^= 397 * AgreeNewsLetter.GetHashCode();
                hash ^= 397 * InformCheapSecondRace.GetHashCode();
                return hash;
            }
        }
        
        public global::System.Boolean IsBusiness
        {
            // The ! has no effect on a bool; this reads false until set.
            get => _value_isBusiness!;
            set
            {
                _set_isBusiness = true;
                _value_isBusiness = value;
            }
        }
        
        /// <summary>
        /// Explicit implementation: only code holding an IOrderDetailsTypeInfo, such as the
        /// formatter above, can read this flag.
        /// </summary>
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsIsBusinessSet => _set_isBusiness;
        
        public global::System.String FirstName
        {
            // Null until set despite the non-nullable type; Equals, GetHashCode and the formatter
            // all expect it to be set first.
            get => _value_firstName!;
            set
            {
                _set_firstName = true;
                _value_firstName = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsFirstNameSet => _set_firstName;
        
        public global::System.String LastName
        {
            get => _value_lastName!;
            set
            {
                _set_lastName = true;
                _value_lastName = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsLastNameSet => _set_lastName;
        
        public global::System.String Email
        {
            get => _value_email!;
            set
            {
                _set_email = true;
                _value_email = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsEmailSet => _set_email;
        
        public global::System.String Phone
        {
            get => _value_phone!;
            set
            {
                _set_phone = true;
                _value_phone = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsPhoneSet => _set_phone;
        
        public global::System.String? Language
        {
            // No null-forgiving operator here, because null is a valid value and is sent as null
            // once the flag is set.
            get => _value_language;
            set
            {
                // Assigning null still raises the flag, so Format writes (language, null) instead
                // of leaving the key out.
                _set_language = true;
                _value_language = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsLanguageSet => _set_language;
        
        public global::System.String? Country
        {
            get => _value_country;
            set
            {
                _set_country = true;
                _value_country = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsCountrySet => _set_country;
        
        public global::System.String? CompanyName
        {
            get => _value_companyName;
            set
            {
                _set_companyName = true;
                _value_companyName = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsCompanyNameSet => _set_companyName;
        
        /// <summary>
        /// Optional and null until set, like the other company fields.
        /// </summary>
        public global::System.String? CompanyCoC
        {
            get => _value_companyCoC;
            set
            {
                _set_companyCoC = true;
                _value_companyCoC = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsCompanyCoCSet => _set_companyCoC;
        
        public global::System.String? CompanyVat
        {
            get => _value_companyVat;
            set
            {
                _set_companyVat = true;
                _value_companyVat = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsCompanyVatSet => _set_companyVat;
        
        public global::System.String? CompanyCity
        {
            get => _value_companyCity;
            set
            {
                _set_companyCity = true;
                _value_companyCity = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsCompanyCitySet => _set_companyCity;
        
        public global::System.String? CompanyStreet
        {
            get => _value_companyStreet;
            set
            {
                _set_companyStreet = true;
                _value_companyStreet = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsCompanyStreetSet => _set_companyStreet;
        
        public global::System.String? CompanyHouseNumber
        {
            get => _value_companyHouseNumber;
            set
            {
                _set_companyHouseNumber = true;
                _value_companyHouseNumber = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsCompanyHouseNumberSet => _set_companyHouseNumber;
        
        public global::System.String? CompanyPostalCode
        {
            get => _value_companyPostalCode;
            set
            {
                _set_companyPostalCode = true;
                _value_companyPostalCode = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsCompanyPostalCodeSet => _set_companyPostalCode;
        
        /// <summary>
        /// Reads false until set; Format writes the pair only after the setter has run, whatever
        /// value it stored.
        /// </summary>
        public global::System.Boolean AgreeTermsAndConditions
        {
            get => _value_agreeTermsAndConditions!;
            set
            {
                _set_agreeTermsAndConditions = true;
                _value_agreeTermsAndConditions = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsAgreeTermsAndConditionsSet => _set_agreeTermsAndConditions;
        
        public global::System.Boolean AgreeNewsLetter
        {
            get => _value_agreeNewsLetter!;
            set
            {
                _set_agreeNewsLetter = true;
                _value_agreeNewsLetter = value;
            }
        }
        
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsAgreeNewsLetterSet => _set_agreeNewsLetter;
        
        public global::System.Boolean InformCheapSecondRace
        {
            // Reads false until set, like the other booleans.
            get => _value_informCheapSecondRace!;
            set
            {
                _set_informCheapSecondRace = true;
                _value_informCheapSecondRace = value;
            }
        }
        
        /// <summary>
        /// Read by the formatter as the last of the seventeen flags.
        /// </summary>
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IOrderDetailsTypeInfo.IsInformCheapSecondRaceSet => _set_informCheapSecondRace;
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
        "ReSharper",
        "InconsistentNaming")]
    public partial class StartPaymentInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
         , StrawberryShake.Serialization.IInputValueFormatter
         , StrawberryShake.Serialization.ISerializer
    {
        /// <summary>
        /// Filled by Initialize; FormatPaymentMethodId needs it, so Initialize must run first.
        /// </summary>
        private StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "StartPaymentInput";

        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Returns null for null input. Otherwise it returns a list with at most one pair,
        /// paymentMethodId, written only when its flag is set.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Rejects any value that is not a StartPaymentInput with ArgumentException.
            if(runtimeValue is not global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput input
                || runtimeValue is not global::Jalrera.Booking.Blazor.Application.GraphQL.State.IStartPaymentInputInfo info)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var result = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();
            if(info.IsPaymentMethodIdSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("paymentMethodId", FormatPaymentMethodId(input.PaymentMethodId)));
            }

            return result;
        }

        /// <summary>
        /// PaymentMethodId is required: a set null throws ArgumentNullException instead of being
        /// sent.
        /// </summary>
        private object FormatPaymentMethodId(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            return _stringFormatter.Format(input)!;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
        "ReSharper",
        "InconsistentNaming")]
    public partial class StartPaymentInput : global::Jalrera.Booking.Blazor.Application.GraphQL.State.IStartPaymentInputInfo
        , global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput>
    {
        
        /// <summary>
        /// Null until set; the flag records whether the setter ran.
        /// </summary>
        private string? _value_paymentMethodId;
        private bool _set_paymentMethodId;
        
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput)obj);
        }
        
        /// <summary>
        /// Compares only PaymentMethodId with ordinal string equality; calling it while
        /// PaymentMethodId is unset throws NullReferenceException.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return PaymentMethodId.Equals(other.PaymentMethodId);
        }
        
        /// <summary>
        /// The result is 5 XOR (397 times the string's hash) in unchecked arithmetic; a null
        /// PaymentMethodId throws here.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;
                hash ^= 397 * PaymentMethodId.GetHashCode();
                return hash;
            }
        }
        
        public global::System.String PaymentMethodId
        {
            // Returns null until set, despite the non-nullable type.
            get => _value_paymentMethodId!;
            set
            {
                _set_paymentMethodId = true;
                _value_paymentMethodId = value;
            }
        }
        
        /// <summary>
        /// Read by StartPaymentInputInputValueFormatter.Format to decide whether paymentMethodId is
        /// written.
        /// </summary>
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IStartPaymentInputInfo.IsPaymentMethodIdSet => _set_paymentMethodId;
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
        "ReSharper",
        "InconsistentNaming")]
    public partial class ValidateVoucherInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
         , StrawberryShake.Serialization.IInputValueFormatter
         , StrawberryShake.Serialization.ISerializer
    {
        /// <summary>
        /// Filled by Initialize and used only by FormatCode.
        /// </summary>
        private StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        /// <summary>
        /// The GraphQL input type name this formatter handles.
        /// </summary>
        public string TypeName => "ValidateVoucherInput";

        public void Initialize(StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // A value of any type other than ValidateVoucherInput throws ArgumentException.
            if(runtimeValue is not global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput input
                || runtimeValue is not global::Jalrera.Booking.Blazor.Application.GraphQL.State.IValidateVoucherInputInfo info)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var result = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();
            if(info.IsCodeSet)
            {
                result.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("code", FormatCode(input.Code)));
            }

            return result;
        }

        /// <summary>
        /// Code is required: a set null throws here, while an empty string is passed on to the
        /// String formatter.
        /// </summary>
        private object FormatCode(global::System.String input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }
            return _stringFormatter.Format(input)!;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute(
        "ReSharper",
        "InconsistentNaming")]
    public partial class ValidateVoucherInput : global::Jalrera.Booking.Blazor.Application.GraphQL.State.IValidateVoucherInputInfo
        , global::System.IEquatable<global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput>
    {
        
        /// <summary>
        /// Null until set; the flag beside it is what the formatter checks.
        /// </summary>
        private string? _value_code;
        private bool _set_code;
        
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput)obj);
        }
        
        /// <summary>
        /// Compares only Code, with ordinal string equality, so a code differing only in letter
        /// case is not equal; Code must be non-null on this instance.
        /// </summary>
        public virtual global::System.Boolean Equals(global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Code.Equals(other.Code);
        }
        
        /// <summary>
        /// With a single field the result is 5 XOR (397 times Code's hash); a null Code throws.
        /// </summary>
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;
                hash ^= 397 * Code.GetHashCode();
                return hash;
            }
        }
        
        public global::System.String Code
        {
            // Returns null until set, despite the non-nullable type.
            get => _value_code!;
            set
            {
                _set_code = true;
                _value_code = value;
            }
        }
        
        /// <summary>
        /// Read by ValidateVoucherInputInputValueFormatter.Format; it stays true once Code has been
        /// assigned, even if it was assigned null.
        /// </summary>
        bool global::Jalrera.Booking.Blazor.Application.GraphQL.State.IValidateVoucherInputInfo.IsCodeSet => _set_code;
    }
}

using StrawberryShake;
using StrawberryShake.Serialization;
using System.CodeDom.Compiler;
using StrawberryShake.Internal;
using System.Collections.Generic;
using System;
using Jalrera.Booking.Blazor.Application.GraphQL.State;
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetRacesInput : IGetRacesInputInfo, IEquatable<GetRacesInput>
    {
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

            return Equals((GetRacesInput)obj);
        }

        public virtual bool Equals(GetRacesInput? other)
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

            return 
                Equals(LocationId, other.LocationId) &&
                Equals(TicketCount, other.TicketCount) &&
                ((ExperienceId == null && other.ExperienceId == null) ||
                    (ExperienceId != null &&
                    ExperienceId.Equals(other.ExperienceId))) &&
                ((Voucher == null && other.Voucher == null) ||
                    (Voucher != null &&
                    Voucher.Equals(other.Voucher))) && 
                (!StartTime.HasValue && !other.StartTime.HasValue ||
                    StartTime.HasValue &&
                    StartTime.Equals(other.StartTime)) &&
                (!EndTime.HasValue && !other.EndTime.HasValue ||
                    EndTime.HasValue &&
                    EndTime.Equals(other.EndTime)) &&
                Equals(CircuitId, other.CircuitId) &&
                (!Status.HasValue && !other.Status.HasValue ||
                    Status.HasValue && Status.Equals(other.Status)) &&
                (!Difficulty.HasValue && !other.Difficulty.HasValue ||
                    Difficulty.HasValue && Difficulty.Equals(other.Difficulty)) &&
                (!StartStatus.HasValue && !other.StartStatus.HasValue || StartStatus.HasValue && StartStatus.Equals(other.StartStatus));
        }


        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * LocationId.GetHashCode();
                if (TicketCount != null)
                {
                    hash ^= 397 * TicketCount.GetHashCode();
                }
                if (ExperienceId != null)
                {
                    hash ^= 397 * ExperienceId.GetHashCode();
                }
                if (Voucher != null)
                {
                    hash ^= 397 * Voucher.GetHashCode();
                }
                if (StartTime != null)
                {
                    hash ^= 397 * StartTime.GetHashCode();
                }
                if (EndTime != null)
                {
                    hash ^= 397 * EndTime.GetHashCode();
                }
                if (CircuitId != null)
                {
                    hash ^= 397 * CircuitId.GetHashCode();
                }
                if (Status != null)
                {
                    hash ^= 397 * Status.GetHashCode();
                }
                if (Difficulty != null)
                {
                    hash ^= 397 * Difficulty.GetHashCode();
                }
                if (StartStatus != null)
                {
                    hash ^= 397 * StartStatus.GetHashCode();
                }
                return hash;
            }
        }

        private int _value_locationId;
        private bool _set_locationId;

        public int LocationId
        {
            get
            {
                return _value_locationId;
            }
            set
            {
                _set_locationId = true;
                _value_locationId = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="LocationId"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsLocationIdSet
        {
            get
            {
                return _set_locationId;
            }
        }

        private int? _value_ticketCount;
        private bool _set_ticketCount;

        public int? TicketCount
        {
            get
            {
                return _value_ticketCount;
            }
            set
            {
                _set_ticketCount = true;
                _value_ticketCount = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="TicketCount"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsTicketCountSet
        {
            get
            {
                return _set_ticketCount;
            }
        }

        private string? _value_experienceId;
        private bool _set_experienceId;

        public string? ExperienceId
        {
            get
            {
                return _value_experienceId;
            }
            set
            {
                _set_experienceId = true;
                _value_experienceId = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the reference type property <see cref="ExperienceId"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsExperienceIdSet
        {
            get
            {
                return _set_experienceId;
            }
        }

        private string? _value_voucher;
        private bool _set_voucher;
        public string? Voucher
        {
            get
            {
                return _value_voucher;
            }
            set
            {
                _set_voucher = true;
                _value_voucher = value;
            }
        }
        /// <summary>
        /// gets a value indicating whether the reference type property <see cref="Voucher"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsVoucherSet
        {
            get
            {
                return _set_voucher;
            }
        }

        private DateTimeOffset? _value_startTime;
        private bool _set_startTime;

        public DateTimeOffset? StartTime
        {
            get
            {
                return _value_startTime;
            }
            set
            {
                _set_startTime = true;
                _value_startTime = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="StartTime"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsStartTimeSet
        {
            get
            {
                return _set_startTime;
            }
        }

        private DateTimeOffset? _value_endTime;
        private bool _set_endTime;

        public DateTimeOffset? EndTime
        {
            get
            {
                return _value_endTime;
            }
            set
            {
                _set_endTime = true;
                _value_endTime = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="EndTime"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsEndTimeSet
        {
            get
            {
                return _set_endTime;
            }
        }

        private int? _value_circuitId;
        private bool _set_circuitId;

        public int? CircuitId
        {
            get
            {
                return _value_circuitId;
            }
            set
            {
                _set_circuitId = true;
                _value_circuitId = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="CircuitId"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsCircuitIdSet
        {
            get
            {
                return _set_circuitId;
            }
        }

        private Status? _value_status;
        private bool _set_status;

        public Status? Status
        {
            get
            {
                return _value_status;
            }
            set
            {
                _set_status = true;
                _value_status = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="Status"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsStatusSet
        {
            get
            {
                return _set_status;
            }
        }

        private Difficulty? _value_difficulty;
        private bool _set_difficulty;

        public Difficulty? Difficulty
        {
            get
            {
                return _value_difficulty;
            }
            set
            {
                _set_difficulty = true;
                _value_difficulty = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="Difficulty"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsDifficultySet
        {
            get
            {
                return _set_difficulty;
            }
        }

        private RaceStartStatus? _value_startStatus;
        private bool _set_startStatus;

        public RaceStartStatus? StartStatus
        {
            get
            {
                return _value_startStatus;
            }
            set
            {
                _set_startStatus = true;
                _value_startStatus = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="StartStatus"/> was set.
        /// </summary>
        bool IGetRacesInputInfo.IsStartStatusSet
        {
            get
            {
                return _set_startStatus;
            }
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetRaceInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _intFormatter = default!;
        private IInputValueFormatter _stringFormatter = default!;
        private IInputValueFormatter _booleanFormatter = default!;

        /// <summary>
        /// Gets the runtime type name of the input object.
        /// </summary>
        public string TypeName => "GetRaceInput";

        /// <summary>
        /// Initializes a new instance of un/wrap a input object field of this type.
        /// </summary>
        public void Initialize(ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        /// <summary>
        /// Formats a runtime type into its serialized value representation.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (!(runtimeValue is GetRaceInput typedRuntimeValue &&
                runtimeValue is Jalrera.Booking.Blazor.Application.GraphQL.State.IGetRaceInputInfo runtimeValueInfo))
            {
                throw new ArgumentException("runtimeValue");
            }

            var fields = new List<KeyValuePair<string, object?>>();

            if (runtimeValueInfo.IsLocationIdSet)
            {
                fields.Add(new KeyValuePair<string, object?>("locationId", FormatLocationId(typedRuntimeValue.LocationId)));
            }
            if (runtimeValueInfo.IsRaceIdSet)
            {
                fields.Add(new KeyValuePair<string, object?>("raceId", FormatRaceId(typedRuntimeValue.RaceId)));
            }
            if (runtimeValueInfo.IsEventIdSet)
            {
                fields.Add(new KeyValuePair<string, object?>("eventId", FormatEventId(typedRuntimeValue.EventId)));
            }
            if (runtimeValueInfo.IsValidateAvailabilitySet)
            {
                fields.Add(new KeyValuePair<string, object?>("validateAvailability", FormatValidateAvailability(typedRuntimeValue.ValidateAvailability)));
            }
            return fields;
        }

        private object FormatLocationId(int input)
        {
            return _intFormatter.Format(input);
        }
        private object? FormatRaceId(int? input)
        {
            if (input is null)
            {
                return input;
            }

            return _intFormatter.Format(input);
        }
        private object? FormatEventId(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }
        private object FormatValidateAvailability(bool input)
        {
            return _booleanFormatter.Format(input);
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetRaceInput : IGetRaceInputInfo, IEquatable<GetRaceInput>
    {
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

            return Equals((GetRaceInput)obj);
        }

        public virtual bool Equals(GetRaceInput? other)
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

            return 
                Equals(LocationId, other.LocationId) &&
                Equals(RaceId, other.RaceId) &&
                ((EventId == null && other.EventId == null) ||
                    (EventId != null &&
                    EventId.Equals(other.EventId))) &&
                Equals(ValidateAvailability, other.ValidateAvailability);
        }


        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * LocationId.GetHashCode();
                if (RaceId != null)
                {
                    hash ^= 397 * RaceId.GetHashCode();
                }
                if (EventId != null)
                {
                    hash ^= 397 * EventId.GetHashCode();
                }
                hash ^= 397 * ValidateAvailability.GetHashCode();
                return hash;
            }
        }

        private int _value_locationId;
        private bool _set_locationId;

        public int LocationId
        {
            get
            {
                return _value_locationId;
            }
            set
            {
                _set_locationId = true;
                _value_locationId = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="LocationId"/> was set.
        /// </summary>
        bool IGetRaceInputInfo.IsLocationIdSet
        {
            get
            {
                return _set_locationId;
            }
        }

        private int? _value_raceId;
        private bool _set_raceId;

        public int? RaceId
        {
            get
            {
                return _value_raceId;
            }
            set
            {
                _set_raceId = true;
                _value_raceId = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the value type property <see cref="RaceId"/> was set.
        /// </summary>
        bool IGetRaceInputInfo.IsRaceIdSet
        {
            get
            {
                return _set_raceId;
            }
        }

        private string? _value_eventId;
        private bool _set_eventId;
        public string? EventId
        {
            get
            {
                return _value_eventId;
            }
            set
            {
                _set_eventId = true;
                _value_eventId = value;
            }
        }
        /// <summary>
        /// gets a value indicating whether the reference type property <see cref="EventId"/> was set.
        /// </summary>
        bool IGetRaceInputInfo.IsEventIdSet
        {
            get
            {
                return _set_eventId;
            }
        }

        private bool _value_validateAvailability;
        private bool _set_validateAvailability;
        public bool ValidateAvailability
        {
            get
            {
                return _value_validateAvailability;
            }
            set
            {
                _set_validateAvailability = true;
                _value_validateAvailability = value;
            }
        }
        /// <summary>
        /// gets a value indicating whether the value type property <see cref="ValidateAvailability"/> was set.
        /// </summary>
        bool IGetRaceInputInfo.IsValidateAvailabilitySet
        {
            get
            {
                return _set_validateAvailability;
            }
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocationsInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _intFormatter = default!;
        private IInputValueFormatter _stringFormatter = default!;

        /// <summary>
        /// Gets the runtime type name of the input object.
        /// </summary>
        public string TypeName => "GetLocationsInput";

        /// <summary>
        /// Initializes a new instance of un/wrap a input object field of this type.
        /// </summary>
        public void Initialize(ISerializerResolver serializerResolver)
        {
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Formats a runtime type into its serialized value representation.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (!(runtimeValue is GetLocationsInput typedRuntimeValue &&
                runtimeValue is Jalrera.Booking.Blazor.Application.GraphQL.State.IGetLocationsInputInfo runtimeValueInfo))
            {
                throw new ArgumentException("runtimeValue");
            }

            var fields = new List<KeyValuePair<string, object?>>();

            if (runtimeValueInfo.IsIdsSet)
            {
                fields.Add(new KeyValuePair<string, object?>("ids", FormatIds(typedRuntimeValue.Ids)));
            }
            if (runtimeValueInfo.IsGroupIdsSet)
            {
                fields.Add(new KeyValuePair<string, object?>("groupIds", FormatGroupIds(typedRuntimeValue.GroupIds)));
            }
            if (runtimeValueInfo.IsVoucherSet)
            {
                fields.Add(new KeyValuePair<string, object?>("voucher", FormatVoucher(typedRuntimeValue.Voucher)));
            }
            return fields;
        }

        private object? FormatIds(global::System.Collections.Generic.IReadOnlyList<int>? input)
        {
            if (input is null)
            {
                return input;
            }

            var fieldValues = new List<object?>();
            foreach (var input_elm in input)
            {
                fieldValues.Add(_intFormatter.Format(input_elm));
            }
            return fieldValues;
        }
        private object? FormatGroupIds(global::System.Collections.Generic.IReadOnlyList<string?>? input)
        {
            if (input is null)
            {
                return input;
            }

            var fieldValues = new List<object?>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new System.ArgumentNullException(nameof(input_elm));
                }
                fieldValues.Add(_stringFormatter.Format(input_elm));
            }
            return fieldValues;
        }
        private object? FormatVoucher(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocationsInput : IGetLocationsInputInfo, IEquatable<GetLocationsInput>
    {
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

            return Equals((GetLocationsInput)obj);
        }

        public virtual bool Equals(GetLocationsInput? other)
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

            return ComparisonHelper.SequenceEqual(Ids, other.Ids) &&
                ComparisonHelper.SequenceEqual(GroupIds, other.GroupIds) &&
                ((Voucher == null && other.Voucher == null) ||
                    (Voucher != null &&
                    Voucher.Equals(other.Voucher)));
        }


        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (Ids != null)
                {
                    foreach (var input_elm in Ids)
                    {
                        hash ^= 397 * input_elm.GetHashCode();
                    }
                }
                if (GroupIds != null)
                {
                    foreach (var input_elm in GroupIds)
                    {
                        hash ^= 397 * input_elm.GetHashCode();
                    }
                }
                if (Voucher != null)
                {
                    hash ^= 397 * Voucher.GetHashCode();
                }
                return hash;
            }
        }

        private global::System.Collections.Generic.IReadOnlyList<int>? _value_ids;
        private bool _set_ids;

        public global::System.Collections.Generic.IReadOnlyList<int>? Ids
        {
            get
            {
                return _value_ids;
            }
            set
            {
                _set_ids = true;
                _value_ids = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the reference type property <see cref="Ids"/> was set.
        /// </summary>
        bool IGetLocationsInputInfo.IsIdsSet
        {
            get
            {
                return _set_ids;
            }
        }

        private global::System.Collections.Generic.IReadOnlyList<string?>? _value_groupIds;
        private bool _set_groupIds;

        public global::System.Collections.Generic.IReadOnlyList<string?>? GroupIds
        {
            get
            {
                return _value_groupIds;
            }
            set
            {
                _set_groupIds = true;
                _value_groupIds = value;
            }
        }

        /// <summary>
        /// gets a value indicating whether the reference type property <see cref="GroupIds"/> was set.
        /// </summary>
        bool IGetLocationsInputInfo.IsGroupIdsSet
        {
            get
            {
                return _set_groupIds;
            }
        }

        private string? _value_voucher;
        private bool _set_voucher;
        public string? Voucher
        {
            get
            {
                return _value_voucher;
            }
            set
            {
                _set_voucher = true;
                _value_voucher = value;
            }
        }
        /// <summary>
        /// gets a value indicating whether the reference type property <see cref="Voucher"/> was set.
        /// </summary>
        bool IGetLocationsInputInfo.IsVoucherSet
        {
            get
            {
                return _set_voucher;
            }
        }
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class DifficultySerializer : IInputValueFormatter, ILeafValueParser<string, Difficulty>
    {
        /// <summary>
        /// Gets the runtime type name of the serializer.
        /// </summary>
        public string TypeName => "Difficulty";

        /// <summary>
        /// Deserializes a JSON string value to a runtime value.
        /// </summary>
        public Difficulty Parse(string serializedValue)
            => serializedValue switch
            {
                "NONE" => Difficulty.None,
                "SOFT" => Difficulty.Soft,
                "MEDIUM" => Difficulty.Medium,
                "HARD" => Difficulty.Hard,
                _ => throw new GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum Difficulty"),
            };

        /// <summary>
        /// Formats the specified runtimeValue to a JSON value.
        /// </summary>
        /// <param name="runtimeValue">The runtime value.</param>
        /// <returns>The serialized representation of the given <paramref name="runtimeValue"/>.</returns>
        /// <exception cref="GraphQLClientException">The given <paramref name="runtimeValue"/> is not a valid enum value.</exception>
        public object? Format(object? runtimeValue)
            => runtimeValue is Difficulty _enum
                ? _enum switch
                {
                    Difficulty.None => "NONE",
                    Difficulty.Soft => "SOFT",
                    Difficulty.Medium => "MEDIUM",
                    Difficulty.Hard => "HARD",
                    _ => throw new GraphQLClientException($"Enum Difficulty value '{runtimeValue}' can't be converted to string"),
                }
                : throw new GraphQLClientException($"Enum Difficulty value '{runtimeValue}' can't be converted to string");
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class OrderItemSerializer : IInputValueFormatter, ILeafValueParser<string, OrderItem>
    {
        /// <summary>
        /// Gets the runtime type name of the serializer.
        /// </summary>
        public string TypeName => "OrderItem";

        /// <summary>
        /// Deserializes a JSON string value to a runtime value.
        /// </summary>
        public OrderItem Parse(string serializedValue)
            => serializedValue switch
            {
                "PRODUCT" => OrderItem.Product,
                "TICKET" => OrderItem.Ticket,
                _ => throw new GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum OrderItem"),
            };

        /// <summary>
        /// Formats the specified runtimeValue to a JSON value.
        /// </summary>
        /// <param name="runtimeValue">The runtime value.</param>
        /// <returns>The serialized representation of the given <paramref name="runtimeValue"/>.</returns>
        /// <exception cref="GraphQLClientException">The given <paramref name="runtimeValue"/> is not a valid enum value.</exception>
        public object? Format(object? runtimeValue)
            => runtimeValue is OrderItem _enum
                ? _enum switch
                {
                    OrderItem.Product => "PRODUCT",
                    OrderItem.Ticket => "TICKET",
                    _ => throw new GraphQLClientException($"Enum OrderItem value '{runtimeValue}' can't be converted to string"),
                }
                : throw new GraphQLClientException($"Enum OrderItem value '{runtimeValue}' can't be converted to string");
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class DiscountTypeSerializer : IInputValueFormatter, ILeafValueParser<string, DiscountType>
    {
        /// <summary>
        /// Gets the runtime type name of the serializer.
        /// </summary>
        public string TypeName => "DiscountType";

        /// <summary>
        /// Deserializes a JSON string value to a runtime value.
        /// </summary>
        public DiscountType Parse(string serializedValue)
            => serializedValue switch
            {
                "DISCOUNT_PERCENTAGE" => DiscountType.DiscountPercentage,
                "DISCOUNT_EUROS" => DiscountType.DiscountEuros,
                "DISCOUNT_EUROS_PER_ITEM" => DiscountType.DiscountEurosPerItem,
                "FREE" => DiscountType.Free,
                _ => throw new GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum DiscountType"),
            };

        /// <summary>
        /// Formats the specified runtimeValue to a JSON value.
        /// </summary>
        /// <param name="runtimeValue">The runtime value.</param>
        /// <returns>The serialized representation of the given <paramref name="runtimeValue"/>.</returns>
        /// <exception cref="GraphQLClientException">The given <paramref name="runtimeValue"/> is not a valid enum value.</exception>
        public object? Format(object? runtimeValue)
            => runtimeValue is DiscountType _enum
                ? _enum switch
                {
                    DiscountType.DiscountPercentage => "DISCOUNT_PERCENTAGE",
                    DiscountType.DiscountEuros => "DISCOUNT_EUROS",
                    DiscountType.DiscountEurosPerItem => "DISCOUNT_EUROS_PER_ITEM",
                    DiscountType.Free => "FREE",
                    _ => throw new GraphQLClientException($"Enum DiscountType value '{runtimeValue}' can't be converted to string"),
                }
                : throw new GraphQLClientException($"Enum DiscountType value '{runtimeValue}' can't be converted to string");
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class PaymentResultSerializer : IInputValueFormatter, ILeafValueParser<string, PaymentResult>
    {
        /// <summary>
        /// Gets the runtime type name of the serializer.
        /// </summary>
        public string TypeName => "PaymentResult";

        /// <summary>
        /// Deserializes a JSON string value to a runtime value.
        /// </summary>
        public PaymentResult Parse(string serializedValue)
            => serializedValue switch
            {
                "AUTHENTICATION_FINISHED" => PaymentResult.AuthenticationFinished,
                "AUTHENTICATION_NOT_REQUIRED" => PaymentResult.AuthenticationNotRequired,
                "AUTHORISED" => PaymentResult.Authorised,
                "CANCELLED" => PaymentResult.Cancelled,
                "CHALLENGE_SHOPPER" => PaymentResult.ChallengeShopper,
                "ERROR" => PaymentResult.Error,
                "IDENTIFY_SHOPPER" => PaymentResult.IdentifyShopper,
                "PARTIALLY_AUTHORISED" => PaymentResult.PartiallyAuthorised,
                "PENDING" => PaymentResult.Pending,
                "PRESENT_TO_SHOPPER" => PaymentResult.PresentToShopper,
                "RECEIVED" => PaymentResult.Received,
                "REDIRECT_SHOPPER" => PaymentResult.RedirectShopper,
                "REFUSED" => PaymentResult.Refused,
                "UNKNOWN" => PaymentResult.Unknown,
                _ => throw new GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum PaymentResult"),
            };

        /// <summary>
        /// Formats the specified runtimeValue to a JSON value.
        /// </summary>
        /// <param name="runtimeValue">The runtime value.</param>
        /// <returns>The serialized representation of the given <paramref name="runtimeValue"/>.</returns>
        /// <exception cref="GraphQLClientException">The given <paramref name="runtimeValue"/> is not a valid enum value.</exception>
        public object? Format(object? runtimeValue)
            => runtimeValue is PaymentResult _enum
                ? _enum switch
                {
                    PaymentResult.AuthenticationFinished => "AUTHENTICATION_FINISHED",
                    PaymentResult.AuthenticationNotRequired => "AUTHENTICATION_NOT_REQUIRED",
                    PaymentResult.Authorised => "AUTHORISED",
                    PaymentResult.Cancelled => "CANCELLED",
                    PaymentResult.ChallengeShopper => "CHALLENGE_SHOPPER",
                    PaymentResult.Error => "ERROR",
                    PaymentResult.IdentifyShopper => "IDENTIFY_SHOPPER",
                    PaymentResult.PartiallyAuthorised => "PARTIALLY_AUTHORISED",
                    PaymentResult.Pending => "PENDING",
                    PaymentResult.PresentToShopper => "PRESENT_TO_SHOPPER",
                    PaymentResult.Received => "RECEIVED",
                    PaymentResult.RedirectShopper => "REDIRECT_SHOPPER",
                    PaymentResult.Refused => "REFUSED",
                    PaymentResult.Unknown => "UNKNOWN",
                    _ => throw new GraphQLClientException($"Enum PaymentResult value '{runtimeValue}' can't be converted to string"),
                }
                : throw new GraphQLClientException($"Enum PaymentResult value '{runtimeValue}' can't be converted to string");
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class StatusSerializer : IInputValueFormatter, ILeafValueParser<string, Status>
    {
        /// <summary>
        /// Gets the runtime type name of the serializer.
        /// </summary>
        public string TypeName => "Status";

        /// <summary>
        /// Deserializes a JSON string value to a runtime value.
        /// </summary>
        public Status Parse(string serializedValue)
            => serializedValue switch
            {
                "ACTIVE" => Status.Active,
                "DELETED" => Status.Deleted,
                "MISSING_INFORMATION" => Status.MissingInformation,
                "BLOCKED" => Status.Blocked,
                _ => throw new GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum Status"),
            };

        /// <summary>
        /// Formats the specified runtimeValue to a JSON value.
        /// </summary>
        /// <param name="runtimeValue">The runtime value.</param>
        /// <returns>The serialized representation of the given <paramref name="runtimeValue"/>.</returns>
        /// <exception cref="GraphQLClientException">The given <paramref name="runtimeValue"/> is not a valid enum value.</exception>
        public object? Format(object? runtimeValue)
            => runtimeValue is Status _enum
                ? _enum switch
                {
                    Status.Active => "ACTIVE",
                    Status.Deleted => "DELETED",
                    Status.MissingInformation => "MISSING_INFORMATION",
                    Status.Blocked => "BLOCKED",
                    _ => throw new GraphQLClientException($"Enum Status value '{runtimeValue}' can't be converted to string"),
                }
                : throw new GraphQLClientException($"Enum Status value '{runtimeValue}' can't be converted to string");
    }
}

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class RaceStartStatusSerializer : IInputValueFormatter, ILeafValueParser<string, RaceStartStatus>
    {
        /// <summary>
        /// Gets the runtime type name of the serializer.
        /// </summary>
        public string TypeName => "RaceStartStatus";

        /// <summary>
        /// Deserializes a JSON string value to a runtime value.
        /// </summary>
        public RaceStartStatus Parse(string serializedValue)
            => serializedValue switch
            {
                "PENDING" => RaceStartStatus.Pending,
                "READY_TO_START" => RaceStartStatus.ReadyToStart,
                "STARTED" => RaceStartStatus.Started,
                "COMPLETED" => RaceStartStatus.Completed,
                "FAILED" => RaceStartStatus.Failed,
                _ => throw new GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum RaceStartStatus"),
            };

        /// <summary>
        /// Formats the specified runtimeValue to a JSON value.
        /// </summary>
        /// <param name="runtimeValue">The runtime value.</param>
        /// <returns>The serialized representation of the given <paramref name="runtimeValue"/>.</returns>
        /// <exception cref="GraphQLClientException">The given <paramref name="runtimeValue"/> is not a valid enum value.</exception>
        public object? Format(object? runtimeValue)
            => runtimeValue is RaceStartStatus _enum
                ? _enum switch
                {
                    RaceStartStatus.Pending => "PENDING",
                    RaceStartStatus.ReadyToStart => "READY_TO_START",
                    RaceStartStatus.Started => "STARTED",
                    RaceStartStatus.Completed => "COMPLETED",
                    RaceStartStatus.Failed => "FAILED",
                    _ => throw new GraphQLClientException($"Enum RaceStartStatus value '{runtimeValue}' can't be converted to string"),
                }
                : throw new GraphQLClientException($"Enum RaceStartStatus value '{runtimeValue}' can't be converted to string");
    }
}

#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetAvailableRaceDatesBuilder : OperationResultBuilder<IGetAvailableRaceDatesResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, DateTimeOffset> _dateTimeParser;

        public GetAvailableRaceDatesBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IGetAvailableRaceDatesResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new ArgumentNullException(nameof(resultDataFactory));
            _dateTimeParser = serializerResolver.GetLeafValueParser<string, DateTimeOffset>("DateTime") ?? throw new ArgumentException("No serializer for type `DateTime` found.");
        }

        protected override IOperationResultDataFactory<IGetAvailableRaceDatesResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot snapshot = null!;
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });
            return new GetAvailableRaceDatesResultInfo(Deserialize_NonNullableIGetAvailableRaceDates_AvailableRaceDates(obj.GetPropertyOrNull("availableRaceDates")), entityIds, snapshot.Version);
        }

        private AvailableRaceDatesData Deserialize_NonNullableIGetAvailableRaceDates_AvailableRaceDates(JsonElement? obj)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.GetProperty("__typename").GetString() != "AvailableRaceDates")
            {
                throw new NotSupportedException();
            }
            JsonElement? dates = obj.GetPropertyOrNull("datesForMonth");
            if (dates is null || dates.Value.ValueKind is JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            var datesForMonth = new List<DateTimeOffset>();
            foreach (JsonElement element in dates.Value.EnumerateArray())
            {
                datesForMonth.Add(Deserialize_DateTimeOffset(element) ?? throw new ArgumentNullException());
            }
            return new AvailableRaceDatesData("AvailableRaceDates", datesForMonth, Deserialize_DateTimeOffset(obj.GetPropertyOrNull("firstAvailableDate")), Deserialize_DateTimeOffset(obj.GetPropertyOrNull("minDate")) ?? throw new ArgumentNullException(), Deserialize_DateTimeOffset(obj.GetPropertyOrNull("maxDate")) ?? throw new ArgumentNullException());
        }

        private DateTimeOffset? Deserialize_DateTimeOffset(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? null : _dateTimeParser.Parse(obj.Value.GetString()!);
    }
}

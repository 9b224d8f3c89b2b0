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
    public class GetRacesBuilder : OperationResultBuilder<IGetRacesResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<decimal, decimal> _decimalParser;
        private readonly ILeafValueParser<string, DateTimeOffset> _dateTimeParser;
        private readonly ILeafValueParser<string, Difficulty> _difficultyParser;
        private readonly ILeafValueParser<bool, bool> _booleanParser;

        public GetRacesBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IGetRacesResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new ArgumentException("No serializer for type `String` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new ArgumentException("No serializer for type `Int` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<decimal, decimal>("Decimal") ?? throw new ArgumentException("No serializer for type `Decimal` found.");
            _dateTimeParser = serializerResolver.GetLeafValueParser<string, DateTimeOffset>("DateTime") ?? throw new ArgumentException("No serializer for type `DateTime` found.");
            _difficultyParser = serializerResolver.GetLeafValueParser<string, Difficulty>("Difficulty") ?? throw new ArgumentException("No serializer for type `Difficulty` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ?? throw new ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<IGetRacesResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot snapshot = null!;
            RacesCollectionSegmentData? races = null;
            _entityStore.Update(session =>
            {
                races = Deserialize_IGetRaces_Races(session, obj.GetPropertyOrNull("races"), entityIds);
                snapshot = session.CurrentSnapshot;
            });
            return new GetRacesResultInfo(races, entityIds, snapshot.Version);
        }

        private RacesCollectionSegmentData? Deserialize_IGetRaces_Races(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }
            if (obj.Value.GetProperty("__typename").GetString() != "RacesCollectionSegment")
            {
                throw new NotSupportedException();
            }
            List<EntityId?>? items = null;
            JsonElement? itemsElement = obj.GetPropertyOrNull("items");
            if (itemsElement is not null && itemsElement.Value.ValueKind is not JsonValueKind.Null)
            {
                items = new List<EntityId?>();
                foreach (JsonElement element in itemsElement.Value.EnumerateArray())
                {
                    items.Add(Update_IRaceEntity(session, element, entityIds));
                }
            }
            JsonElement? pageInfo = obj.GetPropertyOrNull("pageInfo");
            if (pageInfo is null || pageInfo.Value.ValueKind is JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            if (pageInfo.Value.GetProperty("__typename").GetString() != "CollectionSegmentInfo")
            {
                throw new NotSupportedException();
            }
            JsonElement? hasNextPage = pageInfo.GetPropertyOrNull("hasNextPage");
            if (hasNextPage is null || hasNextPage.Value.ValueKind is JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            return new RacesCollectionSegmentData("RacesCollectionSegment", items, new CollectionSegmentInfoData("CollectionSegmentInfo", _booleanParser.Parse(hasNextPage.Value.GetBoolean())));
        }

        private EntityId? Update_IRaceEntity(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }
            EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name == "Race")
            {
                session.SetEntity(entityId, new RaceEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("freeCapacity")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("maximumCapacity")), Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("start")), Deserialize_NonNullableDateTimeOffset(obj.GetPropertyOrNull("end")), Deserialize_NonNullableDifficulty(obj.GetPropertyOrNull("difficulty")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("lowCapacity")), Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(session, obj.GetPropertyOrNull("circuit"), entityIds), Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(obj.GetPropertyOrNull("raceExperiences"))));
                return entityId;
            }
            throw new NotSupportedException();
        }

        private EntityId? Update_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_CircuitEntity(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }
            EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name == "Circuit")
            {
                session.SetEntity(entityId, new CircuitEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("name"))));
                return entityId;
            }
            throw new NotSupportedException();
        }

        private IReadOnlyList<RaceExperienceData?>? Deserialize_IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(JsonElement? obj)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }
            var list = new List<RaceExperienceData?>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                if (element.ValueKind is JsonValueKind.Null)
                {
                    list.Add(null);
                }
                else if (element.GetProperty("__typename").GetString() == "RaceExperience")
                {
                    list.Add(new RaceExperienceData("RaceExperience", Deserialize_NonNullableString(element.GetPropertyOrNull("experienceId")), Deserialize_NonNullableDecimal(element.GetPropertyOrNull("price"))));
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            return list;
        }

        private string Deserialize_NonNullableString(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? throw new ArgumentNullException() : _stringParser.Parse(obj.Value.GetString()!);

        private int Deserialize_NonNullableInt32(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? throw new ArgumentNullException() : _intParser.Parse(obj.Value.GetInt32());

        private decimal Deserialize_NonNullableDecimal(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? throw new ArgumentNullException() : _decimalParser.Parse(obj.Value.GetDecimal());

        private DateTimeOffset Deserialize_NonNullableDateTimeOffset(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? throw new ArgumentNullException() : _dateTimeParser.Parse(obj.Value.GetString()!);

        private Difficulty Deserialize_NonNullableDifficulty(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? throw new ArgumentNullException() : _difficultyParser.Parse(obj.Value.GetString()!);
    }
}

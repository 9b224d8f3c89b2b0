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
    public class GetExperiencesBuilder : OperationResultBuilder<IGetExperiencesResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<decimal, decimal> _decimalParser;
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<bool, bool> _booleanParser;

        public GetExperiencesBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IGetExperiencesResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ?? throw new ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ?? throw new ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ?? throw new ArgumentException("No serializer for type `String` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<decimal, decimal>("Decimal") ?? throw new ArgumentException("No serializer for type `Decimal` found.");
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ?? throw new ArgumentException("No serializer for type `Int` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<bool, bool>("Boolean") ?? throw new ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override IOperationResultDataFactory<IGetExperiencesResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new HashSet<EntityId>();
            IEntityStoreSnapshot snapshot = null!;
            ExperiencesCollectionSegmentData? experiences = null;
            _entityStore.Update(session =>
            {
                experiences = Deserialize_IGetExperiences_Experiences(session, obj.GetPropertyOrNull("experiences"), entityIds);
                snapshot = session.CurrentSnapshot;
            });
            return new GetExperiencesResultInfo(experiences, entityIds, snapshot.Version);
        }

        private ExperiencesCollectionSegmentData? Deserialize_IGetExperiences_Experiences(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }
            if (obj.Value.GetProperty("__typename").GetString() == "ExperiencesCollectionSegment")
            {
                return new ExperiencesCollectionSegmentData("ExperiencesCollectionSegment", Update_IGetExperiences_Experiences_ItemsEntityArray(session, obj.GetPropertyOrNull("items"), entityIds));
            }
            throw new NotSupportedException();
        }

        private IReadOnlyList<EntityId?>? Update_IGetExperiences_Experiences_ItemsEntityArray(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }
            var list = new List<EntityId?>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Update_IGetExperiences_Experiences_ItemsEntity(session, element, entityIds));
            }
            return list;
        }

        private EntityId? Update_IGetExperiences_Experiences_ItemsEntity(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                return null;
            }
            EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);
            if (entityId.Name == "Experience")
            {
                session.SetEntity(entityId, new ExperienceEntity(Deserialize_NonNullableString(obj.GetPropertyOrNull("id")), Deserialize_NonNullableString(obj.GetPropertyOrNull("vivenuTicketTypeName")), Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")), Deserialize_String(obj.GetPropertyOrNull("thumbnailImageUrl")), Deserialize_String(obj.GetPropertyOrNull("bannerImageUrl")), Deserialize_NonNullableExperienceIconNonNullableArray(obj.GetPropertyOrNull("optionsIcons")), Deserialize_NonNullableExperienceIconNonNullableArray(obj.GetPropertyOrNull("infoIcons")), Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("faqItems")), Deserialize_NonNullableStringNonNullableArray(obj.GetPropertyOrNull("atmosphereImages")), Deserialize_NonNullableInt32(obj.GetPropertyOrNull("sortOrder")), Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("hasDifficulty")), Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(session, obj.GetPropertyOrNull("groups"), entityIds), Deserialize_String(obj.GetPropertyOrNull("alsoShowExperienceId"))));
                return entityId;
            }
            throw new NotSupportedException();
        }

        private IReadOnlyList<ExperienceIconData> Deserialize_NonNullableExperienceIconNonNullableArray(JsonElement? obj)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            var list = new List<ExperienceIconData>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                if (element.GetProperty("__typename").GetString() != "ExperienceIcon")
                {
                    throw new NotSupportedException();
                }
                list.Add(new ExperienceIconData("ExperienceIcon", Deserialize_NonNullableString(element.GetPropertyOrNull("key")), Deserialize_NonNullableString(element.GetPropertyOrNull("icon"))));
            }
            return list;
        }

        private IReadOnlyList<EntityId> Update_NonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsEntityNonNullableArray(IEntityStoreUpdateSession session, JsonElement? obj, ISet<EntityId> entityIds)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            var list = new List<EntityId>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                EntityId entityId = _idSerializer.Parse(element);
                entityIds.Add(entityId);
                if (entityId.Name != "ExperienceGroup")
                {
                    throw new NotSupportedException();
                }
                session.SetEntity(entityId, new ExperienceGroupEntity(Deserialize_NonNullableString(element.GetPropertyOrNull("id")), Deserialize_NonNullableInt32(element.GetPropertyOrNull("sortOrder")), Deserialize_String(element.GetPropertyOrNull("image")), Deserialize_NonNullableBoolean(element.GetPropertyOrNull("visible")), Deserialize_String(element.GetPropertyOrNull("mobileImage"))));
                list.Add(entityId);
            }
            return list;
        }

        private IReadOnlyList<string> Deserialize_NonNullableStringNonNullableArray(JsonElement? obj)
        {
            if (obj is null || obj.Value.ValueKind is JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }
            var list = new List<string>();
            foreach (JsonElement element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(element));
            }
            return list;
        }

        private string? Deserialize_String(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? null : _stringParser.Parse(obj.Value.GetString()!);

        private string Deserialize_NonNullableString(JsonElement? obj)
            => Deserialize_String(obj) ?? throw new ArgumentNullException();

        private decimal Deserialize_NonNullableDecimal(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? throw new ArgumentNullException() : _decimalParser.Parse(obj.Value.GetDecimal());

        private int Deserialize_NonNullableInt32(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? throw new ArgumentNullException() : _intParser.Parse(obj.Value.GetInt32());

        private bool Deserialize_NonNullableBoolean(JsonElement? obj)
            => obj is null || obj.Value.ValueKind is JsonValueKind.Null ? throw new ArgumentNullException() : _booleanParser.Parse(obj.Value.GetBoolean());
    }
}

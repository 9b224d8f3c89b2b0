using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using System.Text.Json;
namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// Represents a builder for <see cref="IGetFeaturesResult"/>.
    /// </summary>
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetFeaturesBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Boolean, global::System.Boolean> _booleanParser;


        public GetFeaturesBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<global::System.Boolean, global::System.Boolean>("Boolean") ??
                throw new global::System.ArgumentException("No serializer for type `Boolean` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;

            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });

            return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetFeaturesResultInfo(
                Deserialize_IGetFeatures_FeaturesArray(obj.GetPropertyOrNull("features")),
                entityIds,
                snapshot!.Version);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.FeatureFlagData?>? Deserialize_IGetFeatures_FeaturesArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.FeatureFlagData?> list = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.State.FeatureFlagData?>();

            foreach (global::System.Text.Json.JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_IGetFeatures_Features(elm));
            }

            return list;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.State.FeatureFlagData? Deserialize_IGetFeatures_Features(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            string? typeName = obj.Value.GetProperty("__typename").GetString();

            if (typeName?.Equals("FeatureFlag", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.FeatureFlagData(
                    typeName,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("name")),
                    Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("enabled")));
            }
            throw new global::System.NotSupportedException();
        }

        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _stringParser.Parse(obj.Value.GetString())!;
        }

        private bool Deserialize_NonNullableBoolean(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _booleanParser.Parse(obj.Value.GetBoolean());
        }
    }
}

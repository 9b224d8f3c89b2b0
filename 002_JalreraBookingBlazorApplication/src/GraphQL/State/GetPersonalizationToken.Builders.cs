#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using IEntityStore = StrawberryShake.IEntityStore;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetPersonalizationTokenBuilder : OperationResultBuilder<IGetPersonalizationTokenResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, string> _stringParser;

        public GetPersonalizationTokenBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IGetPersonalizationTokenResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IGetPersonalizationTokenResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            IEntityStoreSnapshot snapshot = null!;
            
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });
            
            return new GetPersonalizationTokenResultInfo(
                Deserialize_String(obj.GetPropertyOrNull("orderPersonalizationToken")),
                entityIds,
                snapshot.Version);
        }

        private string? Deserialize_String(JsonElement? obj)
        {
            if (obj is null)
            {
                return default(global::System.String?);
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    return default(global::System.String?);
                }
                return _stringParser.Parse(obj.Value.GetString()!);
            }
        }
    }
}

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
    /// Represents a builder for <see cref="IGetLocationsResult"/>.
    /// </summary>
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocationsBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityIdSerializer _idSerializer;

        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.Int32, global::System.Int32> _intParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;


        public GetLocationsBuilder(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityIdSerializer idSerializer,
            global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _intParser = serializerResolver.GetLeafValueParser<global::System.Int32, global::System.Int32>("Int") ??
                throw new global::System.ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ??
                throw new global::System.ArgumentException("No serializer for type `String` found.");
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ??
                throw new global::System.ArgumentException("No serializer for type `ID` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId> entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> locationsId = default !;

            _entityStore.Update(session =>
            {
                locationsId = Update_NonNullableIGetLocations_LocationsEntityNonNullableArray(session, obj.GetPropertyOrNull("locations"), entityIds);

                snapshot = session.CurrentSnapshot;
            });

            return new global::Jalrera.Booking.Blazor.Application.GraphQL.State.GetLocationsResultInfo(
                locationsId,
                entityIds,
                snapshot!.Version);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> Update_NonNullableIGetLocations_LocationsEntityNonNullableArray(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::StrawberryShake.EntityId> list = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId>();
            foreach (global::System.Text.Json.JsonElement elm in obj.Value.EnumerateArray())
            {
                list.Add(Update_NonNullableIGetLocations_LocationsEntity(session, elm, entityIds));
            }
            return list;
        }

        private global::StrawberryShake.EntityId Update_NonNullableIGetLocations_LocationsEntity(
            global::StrawberryShake.IEntityStoreUpdateSession session,
            global::System.Text.Json.JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::StrawberryShake.EntityId entityId = _idSerializer.Parse(obj.Value);
            entityIds.Add(entityId);

            if (entityId.Name.Equals("Location", global::System.StringComparison.Ordinal))
            {
                if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(entityId, out var entity_LocationEntity))
                {
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity(
                            Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableString(obj.GetPropertyOrNull("name")),
                            Deserialize_String(obj.GetPropertyOrNull("externalBookingUrl")),
                            Deserialize_String(obj.GetPropertyOrNull("phoneNumber")),
                            Deserialize_String(obj.GetPropertyOrNull("email")),
                            Deserialize_String(obj.GetPropertyOrNull("imageUrl")),
                            Deserialize_String(obj.GetPropertyOrNull("videoUrl")),
                            Deserialize_NonNullableInt32(obj.GetPropertyOrNull("sortOrder")),
                            Deserialize_String(obj.GetPropertyOrNull("sellerId"))));
                }
                else
                {
                    session.SetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(
                        entityId,
                        new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity(
                            Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            Deserialize_NonNullableString(obj.GetPropertyOrNull("name")),
                            Deserialize_String(obj.GetPropertyOrNull("externalBookingUrl")),
                            Deserialize_String(obj.GetPropertyOrNull("phoneNumber")),
                            Deserialize_String(obj.GetPropertyOrNull("email")),
                            Deserialize_String(obj.GetPropertyOrNull("imageUrl")),
                            Deserialize_String(obj.GetPropertyOrNull("videoUrl")),
                            Deserialize_NonNullableInt32(obj.GetPropertyOrNull("sortOrder")),
                            Deserialize_String(obj.GetPropertyOrNull("sellerId"))));
                }

                return entityId;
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

            return _iDParser.Parse(obj.Value.GetString())!;
        }

        private string? Deserialize_String(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(obj.Value.GetString());
        }

        private int Deserialize_NonNullableInt32(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _intParser.Parse(obj.Value.GetInt32());
        }
    }
}

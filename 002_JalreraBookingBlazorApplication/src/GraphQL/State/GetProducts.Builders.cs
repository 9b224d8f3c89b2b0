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
    public class GetProductsBuilder : OperationResultBuilder<IGetProductsResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<int, int> _intParser;
        private readonly ILeafValueParser<string, string> _stringParser;
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<decimal, decimal> _decimalParser;

        public GetProductsBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IGetProductsResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _intParser = serializerResolver.GetLeafValueParser<int, int>("Int") ??
                throw new ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new ArgumentException("No serializer for type `ID` found.");
            _decimalParser = serializerResolver.GetLeafValueParser<decimal, decimal>("Decimal") ??
                throw new ArgumentException("No serializer for type `Decimal` found.");
        }

        protected override IOperationResultDataFactory<IGetProductsResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            IEntityStoreSnapshot snapshot = null!;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> productsId = null!;
            _entityStore.Update(session =>
            {
                productsId = Update_NonNullableIGetProducts_ProductsEntityNonNullableArray(
                    session,
                    obj.GetPropertyOrNull("products"),
                    entityIds);
                snapshot = session.CurrentSnapshot;
            });
            
            return new GetProductsResultInfo(
                productsId,
                entityIds,
                snapshot.Version);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> Update_NonNullableIGetProducts_ProductsEntityNonNullableArray(
            IEntityStoreUpdateSession session,
            JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    throw new global::System.ArgumentNullException();
                }
                var nonNullableIGetProducts_ProductsEntityNonNullableArray = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId>();
                
                foreach (JsonElement element in obj.Value.EnumerateArray())
                {
                    nonNullableIGetProducts_ProductsEntityNonNullableArray.Add(Update_NonNullableIGetProducts_ProductsEntity(
                        session,
                        element,
                        entityIds));
                }

                return nonNullableIGetProducts_ProductsEntityNonNullableArray;
            }
        }

        private global::StrawberryShake.EntityId Update_NonNullableIGetProducts_ProductsEntity(
            IEntityStoreUpdateSession session,
            JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    throw new global::System.ArgumentNullException();
                }
                var entityId = _idSerializer.Parse(obj.Value);
                entityIds.Add(entityId);
                
                if (string.Equals(entityId.Name, "Product", global::System.StringComparison.Ordinal))
                {
                    if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId, out var current__46a5ac2f))
                    {
                        session.SetEntity< global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            price: Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")),
                            key: Deserialize_NonNullableString(obj.GetPropertyOrNull("key")),
                            imageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("imageUrl")),
                            maxAmount: Deserialize_Int32(obj.GetPropertyOrNull("maxAmount")),
                            locationProducts: Update_IGetProducts_Products_LocationProductsEntityArray(
                                session,
                                obj.GetPropertyOrNull("locationProducts"),
                                entityIds),
                            experienceProducts: Update_IGetProducts_Products_ExperienceProductsEntityArray(
                                session,
                                obj.GetPropertyOrNull("experienceProducts"),
                                entityIds)));
                    }
                    else
                    {
                        session.SetEntity< global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity>(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ProductEntity(
                            id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            price: Deserialize_NonNullableDecimal(obj.GetPropertyOrNull("price")),
                            key: Deserialize_NonNullableString(obj.GetPropertyOrNull("key")),
                            imageUrl: Deserialize_NonNullableString(obj.GetPropertyOrNull("imageUrl")),
                            maxAmount: Deserialize_Int32(obj.GetPropertyOrNull("maxAmount")),
                            locationProducts: Update_IGetProducts_Products_LocationProductsEntityArray(
                                session,
                                obj.GetPropertyOrNull("locationProducts"),
                                entityIds),
                            experienceProducts: Update_IGetProducts_Products_ExperienceProductsEntityArray(
                                session,
                                obj.GetPropertyOrNull("experienceProducts"),
                                entityIds)));
                    }

                    return entityId;
                }
                throw new global::System.NotSupportedException();
            }
        }

        private string Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    throw new global::System.ArgumentNullException();
                }
                return _iDParser.Parse(obj.Value.GetString()!);
            }
        }
        
        private decimal Deserialize_NonNullableDecimal(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    throw new global::System.ArgumentNullException();
                }
                return _decimalParser.Parse(obj.Value.GetDecimal());
            }
        }
        
        private int? Deserialize_Int32(JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    return default;
                }
                return _intParser.Parse(obj.Value.GetInt32());
            }
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? Update_IGetProducts_Products_LocationProductsEntityArray(
            IEntityStoreUpdateSession session,
            JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return null;
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    return null;
                }
                var nullableIGetProducts_Products_LocationProductsEntityArray = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId?>();
                
                foreach (JsonElement element in obj.Value.EnumerateArray())
                {
                    nullableIGetProducts_Products_LocationProductsEntityArray.Add(Update_IGetProducts_Products_LocationProductsEntity(
                        session,
                        element,
                        entityIds));
                }

                return nullableIGetProducts_Products_LocationProductsEntityArray;
            }
        }

        private global::StrawberryShake.EntityId? Update_IGetProducts_Products_LocationProductsEntity(
            IEntityStoreUpdateSession session,
            JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return default;
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    return default;
                }
                var entityId = _idSerializer.Parse(obj.Value);
                entityIds.Add(entityId);
                
                if (string.Equals(entityId.Name, "LocationProduct", global::System.StringComparison.Ordinal))
                {
                    if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationProductEntity>(entityId, out var current__80774b72))
                    {
                        session.SetEntity< global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationProductEntity>(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationProductEntity(
                            productVariantId: Deserialize_String(obj.GetPropertyOrNull("productVariantId")),
                            locationId: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("locationId"))));
                    }
                    else
                    {
                        session.SetEntity< global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationProductEntity>(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationProductEntity(
                            productVariantId: Deserialize_String(obj.GetPropertyOrNull("productVariantId")),
                            locationId: Deserialize_NonNullableInt32(obj.GetPropertyOrNull("locationId"))));
                    }

                    return entityId;
                }
                throw new global::System.NotSupportedException();
            }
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
        
        private int Deserialize_NonNullableInt32(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    throw new global::System.ArgumentNullException();
                }
                return _intParser.Parse(obj.Value.GetInt32());
            }
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? Update_IGetProducts_Products_ExperienceProductsEntityArray(
            IEntityStoreUpdateSession session,
            JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return null;
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    return null;
                }
                var nullableIGetProducts_Products_ExperienceProductsEntityArray = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId?>();
                
                foreach (JsonElement element in obj.Value.EnumerateArray())
                {
                    nullableIGetProducts_Products_ExperienceProductsEntityArray.Add(Update_IGetProducts_Products_ExperienceProductsEntity(
                        session,
                        element,
                        entityIds));
                }

                return nullableIGetProducts_Products_ExperienceProductsEntityArray;
            }
        }

        private global::StrawberryShake.EntityId? Update_IGetProducts_Products_ExperienceProductsEntity(
            IEntityStoreUpdateSession session,
            JsonElement? obj,
            global::System.Collections.Generic.ISet<global::StrawberryShake.EntityId> entityIds)
        {
            if (obj is null)
            {
                return default;
            }
            else
            {
                if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
                {
                    return default;
                }
                var entityId = _idSerializer.Parse(obj.Value);
                entityIds.Add(entityId);
                
                if (string.Equals(entityId.Name, "ExperienceProduct", global::System.StringComparison.Ordinal))
                {
                    if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceProductEntity>(entityId, out var current__46a5ac2f))
                    {
                        session.SetEntity< global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceProductEntity>(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceProductEntity(
                            experienceId: Deserialize_NonNullableString(obj.GetPropertyOrNull("experienceId"))));
                    }
                    else
                    {
                        session.SetEntity< global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceProductEntity>(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceProductEntity(
                            experienceId: Deserialize_NonNullableString(obj.GetPropertyOrNull("experienceId"))));
                    }

                    return entityId;
                }
                throw new global::System.NotSupportedException();
            }
        }
    }
}

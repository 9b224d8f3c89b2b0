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
    public class GetPaymentMethodsBuilder : OperationResultBuilder<IGetPaymentMethodsResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, string> _iDParser;
        private readonly ILeafValueParser<string, string> _stringParser;

        public GetPaymentMethodsBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IGetPaymentMethodsResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>("ID") ??
                throw new ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IGetPaymentMethodsResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            IEntityStoreSnapshot snapshot = null!;
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> paymentMethodsId = null!;
            _entityStore.Update(session =>
            {
                paymentMethodsId = Update_NonNullableIGetPaymentMethods_PaymentMethodsEntityNonNullableArray(
                    session,
                    obj.GetPropertyOrNull("paymentMethods"),
                    entityIds);
                snapshot = session.CurrentSnapshot;
            });
            
            return new GetPaymentMethodsResultInfo(
                paymentMethodsId,
                entityIds,
                snapshot.Version);
        }

        private global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> Update_NonNullableIGetPaymentMethods_PaymentMethodsEntityNonNullableArray(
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
                var nonNullableIGetPaymentMethods_PaymentMethodsEntityNonNullableArray = new global::System.Collections.Generic.List<global::StrawberryShake.EntityId>();
                
                foreach (JsonElement element in obj.Value.EnumerateArray())
                {
                    nonNullableIGetPaymentMethods_PaymentMethodsEntityNonNullableArray.Add(Update_NonNullableIGetPaymentMethods_PaymentMethodsEntity(
                        session,
                        element,
                        entityIds));
                }

                return nonNullableIGetPaymentMethods_PaymentMethodsEntityNonNullableArray;
            }
        }

        private global::StrawberryShake.EntityId Update_NonNullableIGetPaymentMethods_PaymentMethodsEntity(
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
                
                if (string.Equals(entityId.Name, "PaymentMethod", global::System.StringComparison.Ordinal))
                {
                    if (session.CurrentSnapshot.TryGetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentMethodEntity>(entityId, out var current__1f0b9be5))
                    {
                        session.SetEntity< global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentMethodEntity>(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentMethodEntity(
                            id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            name: Deserialize_NonNullableString(obj.GetPropertyOrNull("name"))));
                    }
                    else
                    {
                        session.SetEntity< global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentMethodEntity>(entityId, new global::Jalrera.Booking.Blazor.Application.GraphQL.State.PaymentMethodEntity(
                            id: Deserialize_NonNullableString(obj.GetPropertyOrNull("id")),
                            name: Deserialize_NonNullableString(obj.GetPropertyOrNull("name"))));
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
    }
}

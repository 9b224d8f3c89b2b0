#nullable enable

using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using Jalrera.Booking.Blazor.Application.GraphQL;
using IEntityStore = StrawberryShake.IEntityStore;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetPaymentResultBuilder : OperationResultBuilder<IGetPaymentResultResult>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityIdSerializer _idSerializer;
        private readonly ILeafValueParser<string, PaymentResult> _paymentResultParser;
        private readonly ILeafValueParser<string, string> _stringParser;

        public GetPaymentResultBuilder(
            IEntityStore entityStore,
            IEntityIdSerializer idSerializer,
            IOperationResultDataFactory<IGetPaymentResultResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _idSerializer = idSerializer ??
                throw new global::System.ArgumentNullException(nameof(idSerializer));
            ResultDataFactory = resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _paymentResultParser = serializerResolver.GetLeafValueParser<string, PaymentResult>("PaymentResult") ??
                throw new ArgumentException("No serializer for type `PaymentResult` found.");
            _stringParser = serializerResolver.GetLeafValueParser<string, string>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
        }

        protected override IOperationResultDataFactory<IGetPaymentResultResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            var entityIds = new global::System.Collections.Generic.HashSet<global::StrawberryShake.EntityId>();
            IEntityStoreSnapshot snapshot = null!;
            
            _entityStore.Update(session =>
            {
                snapshot = session.CurrentSnapshot;
            });
            
            return new GetPaymentResultResultInfo(
                Deserialize_NonNullablePaymentResult(obj.GetPropertyOrNull("paymentResult")),
                entityIds,
                snapshot.Version);
        }
        
        private global::Jalrera.Booking.Blazor.Application.GraphQL.PaymentResult Deserialize_NonNullablePaymentResult(JsonElement? obj)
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
                return _paymentResultParser.Parse(obj.Value.GetString()!);
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetPaymentMethods_PaymentMethods_PaymentMethodFromPaymentMethodEntityMapper
        : IEntityMapper<
            PaymentMethodEntity,
            GetPaymentMethods_PaymentMethods_PaymentMethod
        >
    {
        private readonly IEntityStore _entityStore;

        public GetPaymentMethods_PaymentMethods_PaymentMethodFromPaymentMethodEntityMapper(
            IEntityStore entityStore
        )
        {
            _entityStore =
                entityStore
                ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public GetPaymentMethods_PaymentMethods_PaymentMethod Map(
            PaymentMethodEntity entity,
            IEntityStoreSnapshot? snapshot = null
        )
        {
            if (object.ReferenceEquals(snapshot, null))
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new GetPaymentMethods_PaymentMethods_PaymentMethod(
                entity.Id,
                entity.Name
            );
        }
    }
}

using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetProducts_Products_ExperienceProducts_ExperienceProductFromExperienceProductEntityMapper
        : IEntityMapper<
            ExperienceProductEntity,
            GetProducts_Products_ExperienceProducts_ExperienceProduct
        >
    {
        private readonly IEntityStore _entityStore;

        public GetProducts_Products_ExperienceProducts_ExperienceProductFromExperienceProductEntityMapper(
            IEntityStore entityStore
        )
        {
            _entityStore =
                entityStore
                ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public GetProducts_Products_ExperienceProducts_ExperienceProduct Map(
            ExperienceProductEntity entity,
            IEntityStoreSnapshot? snapshot = null
        )
        {
            if (object.ReferenceEquals(snapshot, null))
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new GetProducts_Products_ExperienceProducts_ExperienceProduct(
                entity.ExperienceId
            );
        }
    }
}

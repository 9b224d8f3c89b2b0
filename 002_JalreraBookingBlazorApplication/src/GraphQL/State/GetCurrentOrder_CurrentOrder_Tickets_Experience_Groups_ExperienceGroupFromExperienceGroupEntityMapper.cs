using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper
        : IEntityMapper<
            ExperienceGroupEntity,
            GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup
        >
    {
        private readonly IEntityStore _entityStore;

        public GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper(
            IEntityStore entityStore
        )
        {
            _entityStore =
                entityStore
                ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup Map(
            ExperienceGroupEntity entity,
            IEntityStoreSnapshot? snapshot = null
        )
        {
            if (object.ReferenceEquals(snapshot, null))
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new GetCurrentOrder_CurrentOrder_Tickets_Experience_Groups_ExperienceGroup(
                entity.Id,
                entity.SortOrder,
                entity.Image,
                entity.Visible,
                entity.MobileImage
            );
        }
    }
}

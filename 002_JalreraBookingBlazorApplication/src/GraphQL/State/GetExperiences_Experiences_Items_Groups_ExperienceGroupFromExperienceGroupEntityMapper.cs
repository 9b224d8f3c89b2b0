using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetExperiences_Experiences_Items_Groups_ExperienceGroupFromExperienceGroupEntityMapper
        : IEntityMapper<
            ExperienceGroupEntity,
            GetExperiences_Experiences_Items_Groups_ExperienceGroup
        >
    {
        private readonly IEntityStore _entityStore;

        public GetExperiences_Experiences_Items_Groups_ExperienceGroupFromExperienceGroupEntityMapper(
            IEntityStore entityStore
        )
        {
            _entityStore =
                entityStore
                ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public GetExperiences_Experiences_Items_Groups_ExperienceGroup Map(
            ExperienceGroupEntity entity,
            IEntityStoreSnapshot? snapshot = null
        )
        {
            if (object.ReferenceEquals(snapshot, null))
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new GetExperiences_Experiences_Items_Groups_ExperienceGroup(
                entity.Id,
                entity.SortOrder,
                entity.Image,
                entity.Visible,
                entity.MobileImage
            );
        }
    }
}

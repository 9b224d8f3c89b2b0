using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetCurrentOrder_CurrentOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper
        : IEntityMapper<ExperienceEntity, GetCurrentOrder_CurrentOrder_Tickets_Experience_Experience>
    {
        private readonly IEntityStore _entityStore;
        private readonly IEntityMapper<
            ExperienceGroupEntity,
            AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup
        > _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;

        public GetCurrentOrder_CurrentOrder_Tickets_Experience_ExperienceFromExperienceEntityMapper(
            IEntityStore entityStore,
            IEntityMapper<
                ExperienceGroupEntity,
                AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup
            > addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper
        )
        {
            _entityStore =
                entityStore
                ?? throw new ArgumentNullException(nameof(entityStore));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper =
                addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper
                ?? throw new ArgumentNullException(
                    nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
                );
        }

        public GetCurrentOrder_CurrentOrder_Tickets_Experience_Experience Map(
            ExperienceEntity entity,
            IEntityStoreSnapshot? snapshot = null
        )
        {
            if (object.ReferenceEquals(snapshot, null))
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            return new GetCurrentOrder_CurrentOrder_Tickets_Experience_Experience(
                entity.Id,
                entity.VivenuTicketTypeName,
                entity.Price,
                entity.ThumbnailImageUrl,
                entity.BannerImageUrl,
                MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
                    entity.OptionsIcons,
                    snapshot
                ),
                MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
                    entity.InfoIcons,
                    snapshot
                ),
                entity.FaqItems,
                entity.AtmosphereImages,
                entity.SortOrder,
                entity.HasDifficulty,
                MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
                    entity.Groups,
                    snapshot
                ),
                entity.AlsoShowExperienceId
            );
        }

        private IReadOnlyList<
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons
        > MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            IReadOnlyList<ExperienceIconData> list,
            IEntityStoreSnapshot snapshot
        )
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            List<
                IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons
            > retValIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons =
                new List<
                    IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons
                >();
            foreach (ExperienceIconData local_data in list)
            {
                retValIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons.Add(
                    MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
                        local_data,
                        snapshot
                    )
                );
            }

            return retValIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            ExperienceIconData data,
            IEntityStoreSnapshot snapshot
        )
        {
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons retVal = default(
                IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons
            )!;
            if (
                data.__typename.Equals(
                    "ExperienceIcon",
                    StringComparison.Ordinal
                )
            )
            {
                retVal =
                    new AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                        data.Key
                            ?? throw new ArgumentNullException(),
                        data.Icon
                            ?? throw new ArgumentNullException()
                    );
            }
            else
            {
                throw new NotSupportedException();
            }

            return retVal;
        }

        private IReadOnlyList<
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons
        > MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            IReadOnlyList<ExperienceIconData> list,
            IEntityStoreSnapshot snapshot
        )
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            List<
                IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons
            > retValIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons =
                new List<
                    IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons
                >();
            foreach (ExperienceIconData local_data in list)
            {
                retValIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons.Add(
                    MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
                        local_data,
                        snapshot
                    )
                );
            }

            return retValIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            ExperienceIconData data,
            IEntityStoreSnapshot snapshot
        )
        {
            IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons retVal = default(
                IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons
            )!;
            if (
                data.__typename.Equals(
                    "ExperienceIcon",
                    StringComparison.Ordinal
                )
            )
            {
                retVal =
                    new AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                        data.Key
                            ?? throw new ArgumentNullException(),
                        data.Icon
                            ?? throw new ArgumentNullException()
                    );
            }
            else
            {
                throw new NotSupportedException();
            }

            return retVal;
        }

        private IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
            IReadOnlyList<EntityId> list,
            IEntityStoreSnapshot snapshot
        )
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            List<
                IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups
            > retValIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups =
                new List<
                    IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups
                >();
            foreach (EntityId local_entityId in list)
            {
                retValIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups.Add(
                    MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(
                        local_entityId,
                        snapshot
                    )
                );
            }

            return retValIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups;
        }

        private IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(
            EntityId entityId,
            IEntityStoreSnapshot snapshot
        )
        {
            if (
                entityId.Name.Equals(
                    "ExperienceGroup",
                    StringComparison.Ordinal
                )
            )
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(
                    snapshot.GetEntity<ExperienceGroupEntity>(entityId)
                        ?? throw new GraphQLClientException(),
                    default(IEntityStoreSnapshot)
                );
            }

            throw new NotSupportedException();
        }
    }
}

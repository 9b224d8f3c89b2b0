/*
 * Builds the typed result for an experiences query from stored result info and an entity-store
 * snapshot. Create checks the info type, then maps the optional experiences segment, whose entries
 * are entity IDs that are resolved in the snapshot and converted by an injected mapper. The
 * factory also carries map methods for icon lists and experience-group references, and these apply
 * the same rules: non-nullable lists throw on null, and each element must carry the expected
 * __typename and required fields. GetExperiencesResultInfo stores the raw segment, the touched
 * entity IDs and a version.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "13.9.11.0")]
    public class GetExperiencesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetExperiencesResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Provides the current snapshot when Create is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Converts Experience entities into the items of the experiences list.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<ExperienceEntity, GetExperiences_Experiences_Items_Experience> _getExperiences_Experiences_Items_ExperienceFromExperienceEntityMapper;
        /// <summary>
        /// Converts ExperienceGroup entities; within this class only the groups map method reads
        /// it.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<ExperienceGroupEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper;

        /// <summary>
        /// All three dependencies are required, and a null argument throws ArgumentNullException
        /// naming that parameter.
        /// </summary>
        public GetExperiencesResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<ExperienceEntity, GetExperiences_Experiences_Items_Experience> getExperiences_Experiences_Items_ExperienceFromExperienceEntityMapper,
            global::StrawberryShake.IEntityMapper<ExperienceGroupEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroup> addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _getExperiences_Experiences_Items_ExperienceFromExperienceEntityMapper = getExperiences_Experiences_Items_ExperienceFromExperienceEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(getExperiences_Experiences_Items_ExperienceFromExperienceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper));
        }

        /// <summary>
        /// Reports the interface IGetExperiencesResult rather than the concrete result class.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiencesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // if there is no snapshot we will just use the latest entity store state.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            // The pattern match rejects any other info class, or null, with ArgumentException
            // before mapping begins.
            if (dataInfo is not GetExperiencesResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetExperiencesResultInfo expected.");
            }

            // Experiences may be null, and the result then carries a null segment.
            return new GetExperiencesResult(
                MapIGetExperiences_Experiences(resultInfo.Experiences, snapshot));
        }

        /// <summary>
        /// A null segment yields null. Otherwise the __typename must match
        /// "ExperiencesCollectionSegment" exactly, using an ordinal, case-sensitive comparison.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiences_Experiences? MapIGetExperiences_Experiences(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperiencesCollectionSegmentData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiences_Experiences? retValue;
            // data is non-null at this point, so "== true" just turns the nullable comparison into
            // a strict match.
            if (data?.__typename.Equals("ExperiencesCollectionSegment", global::System.StringComparison.Ordinal) == true)
            {
                // Only Items is read from this segment, so the result carries no page information.
                retValue = new GetExperiences_Experiences_ExperiencesCollectionSegment(
                    MapIGetExperiences_Experiences_ItemsArray(data.Items, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        /// A null list yields null rather than an empty list. Each entry is mapped in order, and
        /// null IDs become null entries. For example, [Experience id X, null] becomes [mapped X,
        /// null].
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiences_Experiences_Items>? MapIGetExperiences_Experiences_ItemsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiences_Experiences_Items>? retList = null;

            if (list is not null)
            {
                retList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiences_Experiences_Items>();

                foreach (global::StrawberryShake.EntityId? entityId in list)
                {
                    retList.Add(MapIGetExperiences_Experiences_Items(entityId, snapshot));
                }
            }

            return retList;
        }

        /// <summary>
        /// A null ID gives null. Only the name "Experience" is accepted. A missing entity in the
        /// snapshot throws GraphQLClientException, and any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiences_Experiences_Items? MapIGetExperiences_Experiences_Items(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Experience", global::System.StringComparison.Ordinal))
            {
                return _getExperiences_Experiences_Items_ExperienceFromExperienceEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceEntity>(
                        entityId.Value)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null!);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Icons are inline data, not entity references, so the snapshot is passed along but no
        /// lookup is made. A null list throws, and an empty list gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> retList =
                new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons>();

            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData item in list)
            {
                retList.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(item, snapshot));
            }

            return retList;
        }

        /// <summary>
        /// Each icon must have __typename "ExperienceIcon" and a non-null Key and Icon. A missing
        /// value throws ArgumentNullException, and another type name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons retValue;
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                retValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons_ExperienceIcon(
                    data.Key ?? throw new global::System.ArgumentNullException(),
                    data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        /// Has the same shape and rules as the option-icon list, but produces the info-icon
        /// interface type, so the two lists stay distinct types even though they are built from the
        /// same ExperienceIconData.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIconsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> retList =
                new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons>();

            foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData item in list)
            {
                retList.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(item, snapshot));
            }

            return retList;
        }

        /// <summary>
        /// Applies the same checks as the option-icon element: the type name must be exactly
        /// "ExperienceIcon", and Key and Icon are required.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceIconData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons retValue;
            if (data.__typename.Equals("ExperienceIcon", global::System.StringComparison.Ordinal))
            {
                retValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons_ExperienceIcon(
                    data.Key ?? throw new global::System.ArgumentNullException(),
                    data.Icon ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        /// The parameter is declared nullable, but a null list still throws ArgumentNullException,
        /// so callers always get a list back. Each group ID is then resolved in order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_GroupsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> retList =
                new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups>();

            foreach (global::StrawberryShake.EntityId item in list)
            {
                retList.Add(MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(item, snapshot));
            }

            return retList;
        }

        /// <summary>
        /// The ID is non-nullable, so there is no null branch. The name "ExperienceGroup" loads an
        /// ExperienceGroupEntity, and a missing entity throws GraphQLClientException instead of
        /// returning null.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups MapNonNullableIAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("ExperienceGroup", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups_ExperienceGroupFromExperienceGroupEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperienceGroupEntity>(
                        entityId)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null!);
            }

            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Forwards to the typed Create so that non-generic callers get the same result, returned
        /// as object.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Immutable holder of an experiences response: the optional raw segment, the entity IDs it
    /// touched, and a version.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "13.9.11.0")]
    public class GetExperiencesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetExperiencesResultInfo(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperiencesCollectionSegmentData? experiences,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Experiences = experiences;
            // The entity-ID collection must be supplied, while the segment itself may be null.
            _entityIds = entityIds ??
                throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.State.ExperiencesCollectionSegmentData? Experiences { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Produces a copy with a new version that shares the same segment and entity-ID
        /// collection, leaving this instance untouched.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
            => new GetExperiencesResultInfo(Experiences, _entityIds, version);
    }
}

#pragma warning restore
#nullable restore

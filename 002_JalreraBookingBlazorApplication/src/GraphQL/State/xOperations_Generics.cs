/*
 * Turns stored GraphQL operation results for three queries into typed result objects: a paged list
 * of races, a single race, and a list of locations. Each factory's Create picks an entity-store
 * snapshot, checks that it was given the matching result-info class, and passes the raw data down
 * a chain of private Map methods. Collection segments and page info are built from inline data
 * objects only after their __typename is checked. Entity references are looked up in the snapshot
 * and converted by an injected entity mapper. Each result-info class holds the raw data, the
 * touched entity IDs and a version, and WithVersion copies it with a new version.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// The stateful GetRacesResultFactory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "13.9.11.0")]
    public class GetRacesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetRacesResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Supplies the store's current snapshot whenever Create is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Converts Race entities from the snapshot into the item objects of the races list.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<RaceEntity, GetRaces_Races_Items_Race> _getRaces_Races_Items_RaceFromRaceEntityMapper;
        /// <summary>
        /// Converts Circuit entities; within this class only
        /// MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit reads it.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<CircuitEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper;

        /// <summary>
        /// All three dependencies are required, so a null for any of them throws
        /// ArgumentNullException with that parameter's name, and the factory never holds a null
        /// dependency.
        /// </summary>
        public GetRacesResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<RaceEntity, GetRaces_Races_Items_Race> getRaces_Races_Items_RaceFromRaceEntityMapper,
            global::StrawberryShake.IEntityMapper<CircuitEntity, AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_Circuit> addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _getRaces_Races_Items_RaceFromRaceEntityMapper = getRaces_Races_Items_RaceFromRaceEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(getRaces_Races_Items_RaceFromRaceEntityMapper));
            _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper = addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper));
        }

        /// <summary>
        /// Reports the interface IGetRacesResult rather than the concrete GetRacesResult class, for
        /// callers that only see the non-generic factory.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesResult);

        /// <summary>
        /// Resolves the snapshot first and then validates dataInfo, so a wrong info type throws
        /// even when a snapshot was supplied. Every nested lookup in one call reads from that
        /// single snapshot object.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetRacesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // if there is no snapshot we will just use the latest entity store state.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            // The pattern both rejects and binds: any other info class, such as GetRaceResultInfo,
            // or a null dataInfo fails the test and throws ArgumentException.
            if (dataInfo is not GetRacesResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetRacesResultInfo expected.");
            }

            // Races may be null, and then the result is built with a null Races value rather than
            // an empty segment.
            return new GetRacesResult(
                MapIGetRaces_Races(resultInfo.Races, snapshot));
        }

        /// <summary>
        /// A null segment maps to null. Otherwise the __typename must be exactly
        /// "RacesCollectionSegment", and the items and page info are mapped from the same snapshot.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaces_Races? MapIGetRaces_Races(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RacesCollectionSegmentData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaces_Races? retValue;
            // data is already known to be non-null here, so the null-conditional only turns the
            // comparison into a bool? and "== true" accepts just a real match. The comparison is
            // ordinal, so "racescollectionsegment" with different casing is rejected.
            if (data?.__typename.Equals("RacesCollectionSegment", global::System.StringComparison.Ordinal) == true)
            {
                retValue = new GetRaces_Races_RacesCollectionSegment(
                    MapIGetRaces_Races_ItemsArray(data.Items, snapshot),
                    MapNonNullableIGetRaces_Races_PageInfo(data.PageInfo ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                // Any other __typename in this position is treated as unsupported instead of being
                // mapped partially.
                throw new global::System.NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        /// A null list maps to null, not to an empty list, and an empty list maps to an empty list.
        /// Otherwise elements are mapped one by one in order, and null IDs stay null. For example,
        /// [Race id A, null] becomes [mapped A, null].
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaces_Races_Items>? MapIGetRaces_Races_ItemsArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId?>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaces_Races_Items>? retList = null;

            if (list is not null)
            {
                retList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaces_Races_Items>();

                foreach (global::StrawberryShake.EntityId? entityId in list)
                {
                    retList.Add(MapIGetRaces_Races_Items(entityId, snapshot));
                }
            }

            return retList;
        }

        /// <summary>
        /// Resolves one list entry. A null ID yields null. An ID whose Name is "Race" is loaded
        /// from the snapshot as a RaceEntity. Any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaces_Races_Items? MapIGetRaces_Races_Items(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Race", global::System.StringComparison.Ordinal))
            {
                // If the snapshot holds no entity for this ID, GraphQLClientException is thrown
                // instead of passing null to the mapper. The second argument is given as null!,
                // which only suppresses the compiler's nullability warning.
                return _getRaces_Races_Items_RaceFromRaceEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(
                        entityId.Value)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null!);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Uses the same lookup pattern as the race items, but accepts only IDs named "Circuit",
        /// loads a CircuitEntity and passes it to the circuit mapper. A null ID gives null, and a
        /// missing entity throws GraphQLClientException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Circuit", global::System.StringComparison.Ordinal))
            {
                return _addProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit_CircuitFromCircuitEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.CircuitEntity>(
                        entityId.Value)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null!);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Works like the items array, but over inline RaceExperienceData objects instead of entity
        /// IDs. A null list gives null, and null elements are kept as null entries in the same
        /// positions.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiencesArray(
            global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData?>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?>? retList = null;

            if (list is not null)
            {
                retList = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences?>();

                foreach (global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? item in list)
                {
                    retList.Add(MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(item, snapshot));
                }
            }

            return retList;
        }

        /// <summary>
        /// Requires __typename "RaceExperience" and a non-null ExperienceId and Price. A missing
        /// field throws ArgumentNullException rather than producing a partly filled object.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? MapIAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceExperienceData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences? retValue;
            if (data?.__typename.Equals("RaceExperience", global::System.StringComparison.Ordinal) == true)
            {
                string experienceId = data.ExperienceId ??
                    throw new global::System.ArgumentNullException();
                // Price arrives as a nullable decimal and is unwrapped only after the null check.
                // For example, 49.90 becomes 49.90m, and null throws.
                global::System.Nullable<decimal> tmp0 = data.Price;
                if (tmp0 is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                decimal price = (decimal)tmp0;
                retValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience(
                    experienceId,
                    price);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retValue;
        }

        /// <summary>
        /// The only caller has already thrown on a null PageInfo, so data is read here without a
        /// null check of its own. The __typename must be exactly "CollectionSegmentInfo".
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaces_Races_PageInfo MapNonNullableIGetRaces_Races_PageInfo(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.CollectionSegmentInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaces_Races_PageInfo retValue;
            if (data.__typename.Equals("CollectionSegmentInfo", global::System.StringComparison.Ordinal))
            {
                // HasNextPage is nullable in the data but required in the result: true or false is
                // unwrapped, and null throws ArgumentNullException.
                global::System.Nullable<bool> tmp0 = data.HasNextPage;
                if (tmp0 is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                bool hasNextPage = (bool)tmp0;
                retValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaces_Races_PageInfo_CollectionSegmentInfo(
                    hasNextPage);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retValue;
        }
        /// <summary>
        /// Lets callers that only know the non-generic factory interface get the same typed result,
        /// returned as object.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Immutable holder of one GetRaces response: the raw races segment, the IDs of the entities it
    /// touched, and a version number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "13.9.11.0")]
    public class GetRacesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetRacesResultInfo(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.RacesCollectionSegmentData? races,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Races = races;
            // entityIds is required, while races may be null, which matches the nullable Races
            // handling in the factory.
            _entityIds = entityIds ??
                throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.State.RacesCollectionSegmentData? Races { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new instance that shares the same Races object and entity-ID collection. Only
        /// the version differs, and this instance is left unchanged.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
            => new GetRacesResultInfo(Races, _entityIds, version);
    }

    /// <summary>
    /// The stateful GetRaceResultFactory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "13.9.11.0")]
    public class GetRaceResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetRaceResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Source of the current snapshot when Create receives none.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Converts the single Race entity into the race object of the result.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<RaceEntity, GetRace_Race_Race> _getRace_Race_RaceFromRaceEntityMapper;

        /// <summary>
        /// Both dependencies are mandatory, and null arguments throw with the parameter name.
        /// </summary>
        public GetRaceResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<RaceEntity, GetRace_Race_Race> getRace_Race_RaceFromRaceEntityMapper)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _getRace_Race_RaceFromRaceEntityMapper = getRace_Race_RaceFromRaceEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(getRace_Race_RaceFromRaceEntityMapper));
        }

        /// <summary>
        /// Reports IGetRaceResult, the interface type, instead of the concrete result class.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceResult);

        /// <summary>
        /// Unlike GetRaces, the stored Race is already an entity ID, so no segment or typename
        /// check is involved: the ID is resolved directly against the snapshot.
        /// </summary>
        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaceResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // if there is no snapshot we will just use the latest entity store state.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            // Any info class other than GetRaceResultInfo, or a null dataInfo, throws
            // ArgumentException here.
            if (dataInfo is not GetRaceResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetRaceResultInfo expected.");
            }

            return new GetRaceResult(
                MapIGetRace_Race(resultInfo.Race, snapshot));
        }

        /// <summary>
        /// A null ID gives a null race. The name "Race" loads a RaceEntity, a missing entity throws
        /// GraphQLClientException, and any other name throws NotSupportedException.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRace_Race? MapIGetRace_Race(
            global::StrawberryShake.EntityId? entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId is null)
            {
                return null;
            }

            if (entityId.Value.Name.Equals("Race", global::System.StringComparison.Ordinal))
            {
                return _getRace_Race_RaceFromRaceEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.RaceEntity>(
                        entityId.Value)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null!);
            }

            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Forwards to the typed Create and returns its result as object.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Holds the ID of the requested race, which may be null, together with the touched entity IDs
    /// and a version.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "13.9.11.0")]
    public class GetRaceResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetRaceResultInfo(
            global::StrawberryShake.EntityId? race,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Race = race;
            _entityIds = entityIds ??
                throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::StrawberryShake.EntityId? Race { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Copies Race and the entity-ID collection into a new instance with only the version
        /// replaced.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
            => new GetRaceResultInfo(Race, _entityIds, version);
    }

    /// <summary>
    /// The stateful GetLocationsResultFactory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "13.9.11.0")]
    public class GetLocationsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetLocationsResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Source of the current snapshot when Create receives none.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Converts Location entities into the elements of the locations list.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<LocationEntity, GetLocations_Locations_Location> _getLocations_Locations_LocationFromLocationEntityMapper;

        public GetLocationsResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<LocationEntity, GetLocations_Locations_Location> getLocations_Locations_LocationFromLocationEntityMapper)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
            _getLocations_Locations_LocationFromLocationEntityMapper = getLocations_Locations_LocationFromLocationEntityMapper ??
                throw new global::System.ArgumentNullException(nameof(getLocations_Locations_LocationFromLocationEntityMapper));
        }

        /// <summary>
        /// Reports IGetLocationsResult, the interface type, for non-generic callers.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocationsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // if there is no snapshot we will just use the latest entity store state.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            // Any info class other than GetLocationsResultInfo throws ArgumentException.
            if (dataInfo is not GetLocationsResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetLocationsResultInfo expected.");
            }

            // Locations is mapped as a required list, so this result always carries a list. It may
            // be empty, but it is never null.
            return new GetLocationsResult(
                MapNonNullableIGetLocations_LocationsNonNullableArray(resultInfo.Locations, snapshot));
        }

        /// <summary>
        /// Unlike the nullable list mappers, a null list throws ArgumentNullException here. An
        /// empty list gives an empty result, and each ID is mapped in order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocations_Locations> MapNonNullableIGetLocations_LocationsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocations_Locations> fieldValue =
                new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocations_Locations>();

            foreach (global::StrawberryShake.EntityId entityId in list)
            {
                fieldValue.Add(MapNonNullableIGetLocations_Locations(entityId, snapshot));
            }

            return fieldValue;
        }

        /// <summary>
        /// The ID is a non-nullable struct, so there is no null branch. Only the name "Location" is
        /// accepted, and a missing entity throws GraphQLClientException instead of yielding null.
        /// </summary>
        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocations_Locations MapNonNullableIGetLocations_Locations(
            global::StrawberryShake.EntityId entityId,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("Location", global::System.StringComparison.Ordinal))
            {
                return _getLocations_Locations_LocationFromLocationEntityMapper.Map(
                    snapshot.GetEntity<global::Jalrera.Booking.Blazor.Application.GraphQL.State.LocationEntity>(
                        entityId)
                    ?? throw new global::StrawberryShake.GraphQLClientException(),
                    null!);
            }

            throw new global::System.NotSupportedException();
        }
        /// <summary>
        /// Forwards to the typed Create and returns its result as object.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}

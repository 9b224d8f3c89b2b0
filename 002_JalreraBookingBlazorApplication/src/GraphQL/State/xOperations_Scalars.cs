/*
 * Builds the typed available-race-dates result from stored result info; it holds only scalar
 * values and no entity references. Create checks the info type and maps the AvailableRaceDates
 * object after confirming its __typename. The month's dates, the minimum date and the maximum date
 * are required, while the first available date may be absent. GetAvailableRaceDatesResultInfo
 * holds the raw data, the touched entity IDs and a version.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using StrawberryShake;
using JsonSerializer = System.Text.Json.JsonSerializer;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "13.9.11.0")]
    public class GetAvailableRaceDatesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetAvailableRaceDatesResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Provides the current snapshot when Create gets none, even though the mapping below
        /// builds no entities.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public GetAvailableRaceDatesResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetAvailableRaceDatesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // if there is no snapshot we will just use the latest entity store state.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }
            // Any info class other than GetAvailableRaceDatesResultInfo throws ArgumentException.
            if (dataInfo is not GetAvailableRaceDatesResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetAvailableRaceDatesResultInfo expected.");
            }

            // AvailableRaceDates is mapped as required, so the result always carries a dates
            // object.
            return new GetAvailableRaceDatesResult(
                MapNonNullableIGetAvailableRaceDates_AvailableRaceDates(resultInfo.AvailableRaceDates, snapshot));
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDates_AvailableRaceDates MapNonNullableIGetAvailableRaceDates_AvailableRaceDates(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.AvailableRaceDatesData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDates_AvailableRaceDates retValue;
            // The type name must be exactly "AvailableRaceDates", compared ordinally; any other
            // value throws NotSupportedException.
            if (data.__typename.Equals("AvailableRaceDates", global::System.StringComparison.Ordinal))
            {
                // A missing DatesForMonth throws, but an empty list is accepted and passed through
                // unchanged.
                global::System.Collections.Generic.IReadOnlyList<global::System.DateTimeOffset> datesForMonth = data.DatesForMonth ??
                    throw new global::System.ArgumentNullException();
                // FirstAvailableDate stays nullable, so a month with no free date can still
                // produce a result.
                global::System.DateTimeOffset? firstAvailableDate = data.FirstAvailableDate;
                // MinDate and MaxDate are both required and unwrapped separately. If either is
                // null, ArgumentNullException is thrown before the result object is created.
                global::System.DateTimeOffset? tmp0 = data.MinDate;
                if (tmp0 is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                global::System.DateTimeOffset minDate = (global::System.DateTimeOffset)tmp0;
                global::System.DateTimeOffset? tmp1 = data.MaxDate;
                if (tmp1 is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                global::System.DateTimeOffset maxDate = (global::System.DateTimeOffset)tmp1;
                retValue = new global::Jalrera.Booking.Blazor.Application.GraphQL.GetAvailableRaceDates_AvailableRaceDates_AvailableRaceDates(
                    datesForMonth,
                    firstAvailableDate,
                    minDate,
                    maxDate);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retValue;
        }
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "13.9.11.0")]
    public class GetAvailableRaceDatesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public GetAvailableRaceDatesResultInfo(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.AvailableRaceDatesData availableRaceDates,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            AvailableRaceDates = availableRaceDates;
            _entityIds = entityIds ??
                throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Jalrera.Booking.Blazor.Application.GraphQL.State.AvailableRaceDatesData AvailableRaceDates { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new info object with the same data and entity-ID collection and only the
        /// version replaced.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
            => new GetAvailableRaceDatesResultInfo(AvailableRaceDates, _entityIds, version);
    }

}

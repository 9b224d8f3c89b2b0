/*
 * Turns a GetPersonalizationTokenResultInfo into the typed GetPersonalizationTokenResult by
 * copying its OrderPersonalizationToken string into the result. No entity lookup or mapping takes
 * place, and the non-generic Create forwards to the typed one.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    /// <summary>
    /// A result builder
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetPersonalizationTokenResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.GetPersonalizationTokenResult>
    {
        private readonly IEntityStore _entityStore;

        public GetPersonalizationTokenResultFactory(
            IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetPersonalizationTokenResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is GetPersonalizationTokenResultInfo resultInfo)
            {
                // Only the token is carried over; the entity ids and version in the info play no
                // part in building the result.
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetPersonalizationTokenResult(
                    resultInfo.OrderPersonalizationToken);
            }

            // Any info type other than GetPersonalizationTokenResultInfo, and a null dataInfo,
            // ends in ArgumentException.
            throw new global::System.ArgumentException("GetPersonalizationTokenResultInfo expected.");
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}

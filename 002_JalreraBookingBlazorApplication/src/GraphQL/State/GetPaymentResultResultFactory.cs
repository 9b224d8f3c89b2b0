/*
 * Wraps the PaymentResult value held by a GetPaymentResultResultInfo into the typed
 * GetPaymentResultResult, with no entity lookup or mapping step. Create checks the info type and
 * passes PaymentResult straight through, and the non-generic Create forwards to it.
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
    public class GetPaymentResultResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultResult>
    {
        private readonly IEntityStore _entityStore;

        public GetPaymentResultResultFactory(
            IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Names the IGetPaymentResultResult interface as the result type, while the typed Create
        /// returns the concrete GetPaymentResultResult.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is GetPaymentResultResultInfo resultInfo)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultResult(
                    resultInfo.PaymentResult);
            }

            // Reached for any other info type and for a null dataInfo, because the is pattern
            // fails on null.
            throw new global::System.ArgumentException("GetPaymentResultResultInfo expected.");
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}

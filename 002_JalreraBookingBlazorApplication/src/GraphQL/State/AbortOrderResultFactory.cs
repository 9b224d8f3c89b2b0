/*
 * Turns the stored data of an abort-order mutation into the typed AbortOrderResult model. Create
 * checks that the incoming info is an AbortOrderResultInfo. It then hands the Orders payload to a
 * private mapper, which checks the GraphQL type name and copies the abort flag into an
 * AbortOrder_Orders_OrdersMutation. The entity store is read only to supply a snapshot when the
 * caller passes none, and the non-generic interface Create forwards to the typed one.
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
    public class AbortOrderResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.AbortOrderResult>
    {
        private readonly IEntityStore _entityStore;

        public AbortOrderResultFactory(
            IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Read through the non-generic interface, this names the IAbortOrderResult interface
        /// rather than the concrete AbortOrderResult that Create returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult);

        public global::Jalrera.Booking.Blazor.Application.GraphQL.AbortOrderResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is AbortOrderResultInfo resultInfo)
            {
                return new global::Jalrera.Booking.Blazor.Application.GraphQL.AbortOrderResult(
                    MapNonNullableIAbortOrder_Orders(resultInfo.Orders, snapshot));
            }

            // Any other info type ends here, and so does a null dataInfo, because the is pattern
            // is false for null; the caller gets ArgumentException, not NullReferenceException.
            throw new global::System.ArgumentException("AbortOrderResultInfo expected.");
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrder_Orders MapNonNullableIAbortOrder_Orders(
            OrdersMutationData data,
            StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrder_Orders model;
            
            // The ordinal comparison is case-sensitive, so only the exact name OrdersMutation is
            // mapped; a __typename such as ordersMutation goes to NotSupportedException.
            if (data.__typename.Equals("OrdersMutation", global::System.StringComparison.Ordinal))
            {
                // A missing AbortOrder value throws, while false is kept as a valid answer.
                bool abortOrder_2 = data.AbortOrder ?? throw new ArgumentNullException();

                model = new global::Jalrera.Booking.Blazor.Application.GraphQL.AbortOrder_Orders_OrdersMutation(
                    abortOrder: abortOrder_2);
            }
            else
            {
                throw new NotSupportedException();
            }

            return model;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}

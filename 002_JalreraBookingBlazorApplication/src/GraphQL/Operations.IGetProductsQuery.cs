/*
 * Products query taking a GetProductsInput. ExecuteAsync returns a task with one IOperationResult
 * and accepts a cancellation token; Watch returns an observable of results for the input under an
 * optional ExecutionStrategy.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetProductsQuery : IOperationRequestFactory
    {
        public Task<IOperationResult<IGetProductsResult>> ExecuteAsync(GetProductsInput input, CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IGetProductsResult>> Watch(GetProductsInput input, ExecutionStrategy? strategy = null);
    }
}

/*
 * Feature flag query with no input; ExecuteAsync returns one result task, cancellable by token,
 * and Watch returns an observable of results under an optional ExecutionStrategy.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetFeaturesQuery : IOperationRequestFactory
    {
        public Task<IOperationResult<IGetFeaturesResult>> ExecuteAsync(CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IGetFeaturesResult>> Watch(ExecutionStrategy? strategy = null);
    }
}

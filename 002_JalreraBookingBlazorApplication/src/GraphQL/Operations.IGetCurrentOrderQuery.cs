/*
 * Current-order query with no input; ExecuteAsync returns one result task, cancellable by token,
 * and Watch returns an observable of results, optionally steered by an ExecutionStrategy.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetCurrentOrderQuery : IOperationRequestFactory
    {
        public Task<IOperationResult<IGetCurrentOrderResult>> ExecuteAsync(CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IGetCurrentOrderResult>> Watch(ExecutionStrategy? strategy = null);
    }
}

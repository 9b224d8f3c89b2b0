/*
 * Abort-order mutation taking no input. ExecuteAsync awaits a single IOperationResult and accepts
 * a cancellation token, while Watch yields an observable of results, with ExecutionStrategy left
 * null unless a caller supplies one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAbortOrderMutation : IOperationRequestFactory
    {
        public Task<IOperationResult<IAbortOrderResult>> ExecuteAsync(CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IAbortOrderResult>> Watch(ExecutionStrategy? strategy = null);
    }
}

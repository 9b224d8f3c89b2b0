/*
 * Add-tickets-to-order mutation taking an AddTicketsToOrderInput. ExecuteAsync returns one
 * IOperationResult through a task and accepts a cancellation token; Watch returns an observable of
 * results for that input under an optional ExecutionStrategy.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddTicketsToOrderMutation : IOperationRequestFactory
    {
        public Task<IOperationResult<IAddTicketsToOrderResult>> ExecuteAsync(AddTicketsToOrderInput input, CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IAddTicketsToOrderResult>> Watch(AddTicketsToOrderInput input, ExecutionStrategy? strategy = null);
    }
}

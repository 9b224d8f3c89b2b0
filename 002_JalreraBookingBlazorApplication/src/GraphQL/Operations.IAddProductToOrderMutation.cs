/*
 * Add-product-to-order mutation taking an AddProductToOrderInput. ExecuteAsync returns one
 * IOperationResult through a task and accepts a cancellation token; Watch returns an observable of
 * results for the same input and an optional ExecutionStrategy.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAddProductToOrderMutation : IOperationRequestFactory
    {
        public Task<IOperationResult<IAddProductToOrderResult>> ExecuteAsync(AddProductToOrderInput input, CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IAddProductToOrderResult>> Watch(AddProductToOrderInput input, ExecutionStrategy? strategy = null);
    }
}

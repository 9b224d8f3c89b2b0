/*
 * Locations query taking a GetLocationsInput. ExecuteAsync returns a task with one
 * IOperationResult and accepts a cancellation token; Watch returns an observable of results for
 * the input under an optional ExecutionStrategy.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetLocationsQuery : IOperationRequestFactory
    {
        public Task<IOperationResult<IGetLocationsResult>> ExecuteAsync(GetLocationsInput input, CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IGetLocationsResult>> Watch(GetLocationsInput input, ExecutionStrategy? strategy = null);
    }
}

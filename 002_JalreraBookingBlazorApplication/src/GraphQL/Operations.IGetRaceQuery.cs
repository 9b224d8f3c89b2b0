/*
 * Single-race query taking a GetRaceInput; ExecuteAsync returns one result task whose Race may be
 * null, and Watch returns an observable of results under an optional ExecutionStrategy.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRaceQuery : IOperationRequestFactory
    {
        public Task<IOperationResult<IGetRaceResult>> ExecuteAsync(GetRaceInput input, CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IGetRaceResult>> Watch(GetRaceInput input, ExecutionStrategy? strategy = null);
    }
}

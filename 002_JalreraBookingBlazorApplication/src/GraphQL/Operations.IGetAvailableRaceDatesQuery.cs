/*
 * Query for available race dates given a GetAvailableRaceDatesInput; ExecuteAsync gives a single
 * result whose AvailableRaceDates may be null, and Watch yields an observable of results under an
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
    public interface IGetAvailableRaceDatesQuery : IOperationRequestFactory
    {
        public Task<IOperationResult<IGetAvailableRaceDatesResult>> ExecuteAsync(GetAvailableRaceDatesInput input, CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IGetAvailableRaceDatesResult>> Watch(GetAvailableRaceDatesInput input, ExecutionStrategy? strategy = null);
    }
}

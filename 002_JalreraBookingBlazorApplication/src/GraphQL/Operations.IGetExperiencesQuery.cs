/*
 * Experiences query taking a GetExperiencesInput. ExecuteAsync returns a task with one
 * IOperationResult and accepts a cancellation token; Watch returns an observable of results for
 * the input and an optional ExecutionStrategy.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetExperiencesQuery : IOperationRequestFactory
    {
        public Task<IOperationResult<IGetExperiencesResult>> ExecuteAsync(GetExperiencesInput input, CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IGetExperiencesResult>> Watch(GetExperiencesInput input, ExecutionStrategy? strategy = null);
    }
}

/*
 * Localizations query taking a GetLocalizationInput. ExecuteAsync returns a task with one
 * IOperationResult and accepts a cancellation token; Watch returns an observable of results for
 * that input and an optional ExecutionStrategy.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetLocalizationsQuery : IOperationRequestFactory
    {
        public Task<IOperationResult<IGetLocalizationsResult>> ExecuteAsync(GetLocalizationInput input, CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IGetLocalizationsResult>> Watch(GetLocalizationInput input, ExecutionStrategy? strategy = null);
    }
}

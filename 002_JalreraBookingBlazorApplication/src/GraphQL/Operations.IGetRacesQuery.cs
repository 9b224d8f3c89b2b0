/*
 * Races query taking a GetRacesInput plus nullable skip and take, either of which may be omitted;
 * a caller can page by advancing skip by take, such as 0, 20, 40 with take 20, while
 * PageInfo.HasNextPage is true.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetRacesQuery : IOperationRequestFactory
    {
        public Task<IOperationResult<IGetRacesResult>> ExecuteAsync(GetRacesInput input, int? skip, int? take, CancellationToken cancellationToken = default);
        public IObservable<IOperationResult<IGetRacesResult>> Watch(GetRacesInput input, int? skip, int? take, ExecutionStrategy? strategy = null);
    }
}

/*
 * Orders field of the abort-order result, exposing AbortOrder as a non-nullable boolean returned
 * by the mutation.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAbortOrder_Orders
    {
        public bool AbortOrder { get; }
    }
}

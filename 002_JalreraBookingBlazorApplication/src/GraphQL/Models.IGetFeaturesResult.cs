/*
 * Result of the features query, holding a non-nullable read-only list of IGetFeatures_Features
 * entries.
 */
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetFeaturesResult
    {
        public IReadOnlyList<IGetFeatures_Features> Features { get; }
    }
}

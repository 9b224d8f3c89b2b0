/*
 * Experiences field of the experiences query result, exposing its entries as an Items list that
 * cannot be modified through this interface.
 */
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IGetExperiences_Experiences
    {
        public IReadOnlyList<IGetExperiences_Experiences_Items> Items { get; }
    }
}

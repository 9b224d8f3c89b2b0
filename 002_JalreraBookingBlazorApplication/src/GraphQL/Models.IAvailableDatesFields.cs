/*
 * Calendar availability data: the dates listed for a month, an optional FirstAvailableDate that
 * can be null, and non-nullable MinDate and MaxDate bounds.
 */
using System;
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IAvailableDatesFields
    {
        public IReadOnlyList<global::System.DateTimeOffset> DatesForMonth { get; }

        public global::System.DateTimeOffset? FirstAvailableDate { get; }

        public global::System.DateTimeOffset MinDate { get; }

        public global::System.DateTimeOffset MaxDate { get; }
    }
}

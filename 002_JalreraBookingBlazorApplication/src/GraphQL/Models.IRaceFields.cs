/*
 * Race data: id, capacity counts, start and end times, Difficulty, circuit and per-experience
 * prices. System.Text.Json uses InterfaceConverterFactory with
 * AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race as the concrete type.
 */
using System;
using System.Collections.Generic;
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Race, IRaceFields>))]
    public interface IRaceFields
    {
        public string Id { get; }
        /// <summary>
        /// FreeCapacity, MaximumCapacity and LowCapacity are plain ints; this interface enforces no
        /// relation between them.
        /// </summary>
        public int FreeCapacity { get; }
        public int MaximumCapacity { get; }
        public global::System.DateTimeOffset Start { get; }
        public global::System.DateTimeOffset End { get; }
        /// <summary>
        /// Difficulty uses the enum whose 0 value is None.
        /// </summary>
        public Jalrera.Booking.Blazor.Application.GraphQL.Difficulty Difficulty { get; }
        public int LowCapacity { get; }
        public IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_Circuit Circuit { get; }
        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences> RaceExperiences { get; }
    }
}

/*
 * Per-experience entry of a ticket's race in the add-product result: an ExperienceId with a
 * decimal Price. JsonConverter points System.Text.Json at InterfaceConverterFactory, paired with
 * the concrete
 * AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience class,
 * when reading or writing this interface.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<AddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences_RaceExperience, IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences>))]
    public interface IAddProductToOrder_Orders_AddProductToOrder_Tickets_Race_RaceExperiences
    {
        public string ExperienceId { get; }
        public decimal Price { get; }
    }
}

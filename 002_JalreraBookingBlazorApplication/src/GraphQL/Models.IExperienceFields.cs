/*
 * Experience data from the experiences query: id, price, thumbnail and banner images, icon, FAQ
 * and atmosphere lists, sort order, a difficulty flag, groups and a linked experience id.
 * System.Text.Json handles this interface through InterfaceConverterFactory with
 * GetExperiences_Experiences_Items_Experience as the concrete type argument.
 */
using Jalrera.Booking.Blazor.Application.GraphQL.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(InterfaceConverterFactory<GetExperiences_Experiences_Items_Experience, IExperienceFields>))]
    public interface IExperienceFields
    {
        public string Id { get; }
        public string VivenuTicketTypeName { get; }
        public decimal Price { get; }
        public string ThumbnailImageUrl { get; }
        public string BannerImageUrl { get; }
        /// <summary>
        /// OptionsIcons, InfoIcons and Groups are typed with interfaces from the add-product ticket
        /// path rather than the experiences query path, all as read-only lists.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_OptionsIcons> OptionsIcons { get; }
        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_InfoIcons> InfoIcons { get; }
        public global::System.Collections.Generic.IReadOnlyList<string> FaqItems { get; }
        public global::System.Collections.Generic.IReadOnlyList<string> AtmosphereImages { get; }
        public int SortOrder { get; }
        public bool HasDifficulty { get; }
        public global::System.Collections.Generic.IReadOnlyList<IAddProductToOrder_Orders_AddProductToOrder_Tickets_Experience_Groups> Groups { get; }
        public string AlsoShowExperienceId { get; }
    }
}

/*
 * Product with id, key, image URL and decimal Price, plus the locations and experiences it is
 * linked to. MaxAmount is a nullable int, so null must be handled apart from any numeric cap such
 * as 0.
 */
using System.Collections.Generic;
using StrawberryShake;
using Jalrera.Booking.Blazor.Application.GraphQL;

#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public interface IProductFields
    {
        public string Id { get; }

        public string Key { get; }

        public string ImageUrl { get; }

        public decimal Price { get; }

        public int? MaxAmount { get; }

        public IReadOnlyList<IGetProducts_Products_LocationProducts> LocationProducts { get; }

        public IReadOnlyList<IGetProducts_Products_ExperienceProducts> ExperienceProducts { get; }
    }
}

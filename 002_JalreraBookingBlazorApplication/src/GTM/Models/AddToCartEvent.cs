/*
 * Builds the add_to_cart tag-manager event, wrapping one item and its total price in an ecommerce
 * block with a fixed EUR currency and lower-case JSON names.
 */
using System.Text.Json.Serialization;

namespace Jalrera.Booking.Blazor.Application.GTM.Models;

public class AddToCartEvent : GtmEventObject<AddToCartEvent.AddToCartEcommerce>
{
    public AddToCartEvent(decimal price, AnalyticsListItem item) : base("add_to_cart")
    {
        Ecommerce = new AddToCartEcommerce
        {
            Currency = "EUR",
            Value = price,
            Items = [item]
        };
    }

    /// <summary>
    /// The nested type is the payload passed as the generic argument to the base event.
    /// </summary>
    public class AddToCartEcommerce
    {
        [JsonPropertyName("currency")]
        public required string Currency { get; init; }

        [JsonPropertyName("value")]
        public required decimal Value { get; init; }

        [JsonPropertyName("items")]
        public required AnalyticsListItem[] Items { get; init; }
    }
}

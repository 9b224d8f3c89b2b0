/*
 * Builds the begin_checkout event: the ecommerce payload pairs the order total, always in euros,
 * with the item list the caller has already built.
 */
using System.Text.Json.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GTM.Models;

public class BeginCheckoutEvent
    : GtmEventObject<BeginCheckoutEvent.BeginCheckoutEcommerce>
{
    public class BeginCheckoutEcommerce
    {
        [JsonPropertyName("currency")]
        public required string Currency { get; set; }

        [JsonPropertyName("value")]
        public decimal Value { get; set; }

        [JsonPropertyName("items")]
        public required AnalyticsListItem[] Items { get; set; }
    }

    public BeginCheckoutEvent(IOrderFields order, AnalyticsListItem[] items) : base("begin_checkout")
    {
        // Value is the order price, not a sum of the items' prices, so an empty items array still
        // reports the full order total.
        Ecommerce = new()
        {
            Currency = "EUR",
            Value = order.Price,
            Items = items
        };
    }
}

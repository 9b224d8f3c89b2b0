/*
 * Builds the view_item event for one experience: a single item wrapped in an array, valued in
 * euros at the experience's price.
 */
using System.Text.Json.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;


namespace Jalrera.Booking.Blazor.Application.GTM.Models;

public class ViewItemEvent : GtmEventObject<ViewItemEvent.ViewItemEcommerce>
{
    public class ViewItemEcommerce
    {
        [JsonPropertyName("currency")]
        public required string Currency { get; init; } = null!;

        [JsonPropertyName("value")]
        public required decimal Value { get; init; }

        [JsonPropertyName("items")]
        public required AnalyticsListItem[] Items { get; init; }
    }

    public ViewItemEvent(IExperienceFields experience, AnalyticsListItem item) : base("view_item")
    {
        // Value is read from the experience itself, not from the item, so a discount worked out in
        // the item does not lower it.
        Ecommerce = new ViewItemEcommerce
        {
            Currency = "EUR",
            Value = experience.Price,
            Items = [item]
        };
    }
}

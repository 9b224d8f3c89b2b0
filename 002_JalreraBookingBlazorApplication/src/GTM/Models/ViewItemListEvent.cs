/*
 * Builds the view_item_list event: the caller's items go under a fixed list id and list name.
 */
using System.Text.Json.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Application.GTM.Models;

public class ViewItemListEvent
    : GtmEventObject<ViewItemListEvent.ViewItemListEcommerce>
{
    public class ViewItemListEcommerce
    {
        [JsonPropertyName("item_list_id")]
        public required string ItemListId { get; init; } = null!;

        [JsonPropertyName("item_list_name")]
        public required string ItemListName { get; init; } = null!;

        [JsonPropertyName("items")]
        public required AnalyticsListItem[] Items { get; init; } = null!;
    }

    public ViewItemListEvent(AnalyticsListItem[] items) : base("view_item_list")
    {
        // These are the same list id and name that AnalyticsListItem's experience constructor puts
        // on each item; items made by its group or upsell constructors carry their own list ids,
        // which will differ from these.
        Ecommerce = new ViewItemListEcommerce
        {
            ItemListId = "race_experience_list",
            ItemListName = "Race experience list",
            Items = items
        };
    }
}

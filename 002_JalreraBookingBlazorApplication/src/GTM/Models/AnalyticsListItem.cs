using System.Text.Json.Serialization;
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.State;

namespace Jalrera.Booking.Blazor.Application.GTM.Models;

/// <summary>
/// One line item in a tag-manager e-commerce event, serialized with the snake_case names set on
/// each property.
/// </summary>
public class AnalyticsListItem
{
    /// <summary>
    /// Builds an item for a race experience. Price is the unit price and Discount is the list price
    /// times quantity minus the price actually charged.
    /// </summary>
    public AnalyticsListItem(IExperienceFields experience, ILocationFields location, int index, decimal? price = null, int? amount = null, IRaceFields? race = null, VoucherState? voucherState = null)
    {
        // Only the first five group ids are kept, since the item has five category slots. Missing
        // slots stay null.
        var experienceGroupIds = experience.Groups.Select(eg => eg.Id).Take(5).ToArray();
        ItemCategory = experienceGroupIds.ElementAtOrDefault(0);
        ItemCategory2 = experienceGroupIds.ElementAtOrDefault(1);
        ItemCategory3 = experienceGroupIds.ElementAtOrDefault(2);
        ItemCategory4 = experienceGroupIds.ElementAtOrDefault(3);
        ItemCategory5 = experienceGroupIds.ElementAtOrDefault(4);

        ItemId = experience.Id;
        ItemName = experience.Id;

        // With no charged price the discount is zero. Example: list price 100, amount 2, charged
        // 150 gives a discount of 50.
        Discount = price == null ? 0 : experience.Price * (amount ?? 1) - price.Value;
        // Affiliation and Coupon are only filled when there is a positive discount. Otherwise they
        // stay null.
        if (Discount > 0)
        {
            // "Onbekend" is the fallback when there is no issuer or no voucher code.
            Affiliation = voucherState?.Issuer ?? "Onbekend";
            // The voucher text is only read after the null-or-empty check, so it is not null here.
            Coupon = !string.IsNullOrEmpty(voucherState?.Voucher) ? voucherState.Voucher : "Onbekend";
        }
        Index = index;
        ItemListId = "race_experience_list";
        ItemListName = "Race experience list";
        // ItemVariant stays null when no race is given. A missing circuit name leaves the text
        // before " - " empty.
        if (race != null)
        {
            ItemVariant = $"{race.Circuit?.Name} - {race.Difficulty}";
        }
        // A null location gives an empty LocationId instead of throwing.
        LocationId = location?.Name ?? string.Empty;
        Price = experience.Price;
        Quantity = amount ?? 1;
    }

    /// <summary>
    /// Builds an item for an experience group in the group list. Price, Discount and the categories
    /// keep their defaults.
    /// </summary>
    public AnalyticsListItem(IExperienceGroupFields experienceGroup, ILocationFields location, int index)
    {
        ItemId = experienceGroup.Id;
        ItemName = experienceGroup.Id;
        Index = index;
        ItemListId = "race_experience_group_list";
        ItemListName = "Race experience group list";
        LocationId = location?.Name ?? string.Empty;
        Quantity = 1;
    }

    /// <summary>
    /// Builds an item for an upsell product. Unlike the other constructors, this one reads
    /// location.Name directly, so location must not be null.
    /// </summary>
    public AnalyticsListItem(IOrderProductFields orderProduct, ILocationFields location, int index)
    {
        ItemId = orderProduct.ProductId.ToString();
        // Uses "unknown" as the name and 0 as the price when the product data is missing.
        ItemName = orderProduct.Product?.Key ?? "unknown";
        Discount = 0;
        Index = index;
        ItemCategory = "Products";
        ItemListId = "upsell_products";
        ItemListName = "Upsell producten";
        LocationId = location.Name;
        Price = orderProduct.Product?.Price ?? 0;
        Quantity = orderProduct.Amount;
    }

    /// <summary>
    /// Product ID (e.g. ABC123)
    /// </summary>
    [JsonPropertyName("item_id")]
    public string ItemId { get; set; }

    /// <summary>
    /// Product name
    /// </summary>
    [JsonPropertyName("item_name")]
    public string ItemName { get; set; }

    /// <summary>
    /// A product affiliation to designate a supplying company or brick-and-mortar store location
    /// </summary>
    [JsonPropertyName("affiliation")]
    public string Affiliation { get; set; } = null!;

    /// <summary>
    /// The coupon name/code associated with the purchase event (voucher code)
    /// </summary>
    [JsonPropertyName("coupon")]
    public string Coupon { get; set; } = null!;

    /// <summary>
    /// The amount of discount associated with the item
    /// </summary>
    [JsonPropertyName("discount")]
    public decimal Discount { get; set; }

    /// <summary>
    /// Index / position of item product in list
    /// </summary>
    [JsonPropertyName("index")]
    public int Index { get; set; }

    /// <summary>
    /// Product Category
    /// </summary>
    [JsonPropertyName("item_category")]
    public string ItemCategory { get; set; } = null!;

    /// <summary>
    /// Product Category Two
    /// </summary>
    [JsonPropertyName("item_category2")]
    public string ItemCategory2 { get; set; } = null!;

    /// <summary>
    /// Product Category Three
    /// </summary>
    [JsonPropertyName("item_category3")]
    public string ItemCategory3 { get; set; } = null!;

    /// <summary>
    /// Product Category Four
    /// </summary>
    [JsonPropertyName("item_category4")]
    public string ItemCategory4 { get; set; } = null!;

    /// <summary>
    /// Product Category Five
    /// </summary>
    [JsonPropertyName("item_category5")]
    public string ItemCategory5 { get; set; } = null!;

    /// <summary>
    /// The ID of the list in which the item was presented to the user
    /// </summary>
    [JsonPropertyName("item_list_id")]
    public string ItemListId { get; set; } = null!;

    /// <summary>
    /// The name of the list in which the item was presented to the user.
    /// This event parameter is equivalent to the item_category parameter.
    /// </summary>
    [JsonPropertyName("item_list_name")]
    public string ItemListName { get; set; } = null!;

    /// <summary>
    /// The specific item variant selected, if applicable, for example a blue t-shirt or a 10 ounce steak.
    /// To specify both color and size, concatenate them with a | separator and place them in this dimension, for example "blue | small".
    /// </summary>
    [JsonPropertyName("item_variant")]
    public string ItemVariant { get; set; } = null!;

    /// <summary>
    /// The location associated with the item, for example a physical store location.
    /// Recommended if the event takes place in a physical store.
    /// </summary>
    [JsonPropertyName("location_id")]
    public string LocationId { get; set; } = null!;

    /// <summary>
    /// The monetary price of the item, in units of the specified currency parameter
    /// </summary>
    [JsonPropertyName("price")]
    public decimal Price { get; set; }

    /// <summary>
    /// The item quantity
    /// </summary>
    [JsonPropertyName("quantity")]
    public int Quantity { get; set; }
}

/*
 * Base shapes for pushed objects: each one carries an ecommerce payload, and event objects add an
 * event name set when they are built.
 */
using System.Text.Json.Serialization;

namespace Jalrera.Booking.Blazor.Application.GTM.Models;

public abstract class GtmPushObject<T>
{
    [JsonPropertyName("ecommerce")]
    public T Ecommerce { get; init; } = default!;
}

public abstract class GtmEventObject<T> : GtmPushObject<T>
{
    /// <summary>
    /// Subclasses pass a fixed name, for example "purchase".
    /// </summary>
    protected GtmEventObject(string eventName) => Event = eventName;
    [JsonPropertyName("event")]
    public string Event { get; init; }
}

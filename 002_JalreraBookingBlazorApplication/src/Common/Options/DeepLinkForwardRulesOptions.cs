/*
 * Holds two string-to-string maps that start empty; Section names its configuration section.
 */
namespace Jalrera.Booking.Blazor.Application.Common.Options;

public class DeepLinkForwardRulesOptions
{
    public const string Section = "DeepLinkForwardRules";

    public Dictionary<string, string> TicketTypes { get; init; } = [];

    public Dictionary<string, string> Groups { get; init; } = [];
}

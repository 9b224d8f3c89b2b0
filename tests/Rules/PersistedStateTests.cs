using Jalrera.Booking.Blazor.Application.GraphQL;

namespace Jalrera.Booking.Blazor.Tests.Rules;

/// <summary>State a page persisted (when prerendered) is taken back under the key it was persisted with.</summary>
public class PersistedStateTests : Site
{
    [Fact]
    public async Task TheGroupPageTakesBackTheExperiencesItPersisted()
    {
        Persisted.Persist("_experiences", new List<IExperienceFields>());
        var cut = await Open("/locations/1/groups");
        Wait(cut, () => Assert.Contains("No experiences found", cut.Markup));
    }
}

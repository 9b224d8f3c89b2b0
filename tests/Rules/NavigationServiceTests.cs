using Jalrera.Booking.Blazor.Application.Common.Services;

namespace Jalrera.Booking.Blazor.Tests.Rules;

public class NavigationServiceTests : Site
{
    [Theory]
    [InlineData("3", "/locations/1/groups/2/experiences/3")] // one experience: its page
    [InlineData("1|4", "/locations/1/groups/1")] // one visible group (4 is in the hidden one): its experiences
    [InlineData(null, "/locations/1/groups")] // groups 1 and 2 are visible: the group list
    public async Task ChoosesThePageAfterTheVenue(string? experiences, string next)
        => Assert.Equal(next, await Get<NavigationService>().GetExperienceGroupSelect("1", experiences));
}

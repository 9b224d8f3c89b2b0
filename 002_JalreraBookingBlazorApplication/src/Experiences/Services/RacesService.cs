/*
 * Collects every race for a location in the 24 hours from raceDate. It queries the web API page by
 * page with the ticket count, optional experience id and voucher until the response reports no
 * further page.
 */
using Jalrera.Booking.Blazor.Application.GraphQL;
using Jalrera.Booking.Blazor.Application.Orders.State;

namespace Jalrera.Booking.Blazor.Application.Experiences.Services;

public class RacesService
{
    private readonly IWebApiClient _webApiClient;

    public RacesService(IWebApiClient webApiClient)
    {
        _webApiClient = webApiClient;
    }

    public async Task<List<IRaceFields>> GetRaces(int locationId, DateTime raceDate, int ticketCount, string? experienceId, VoucherState voucherState)
    {
        var races = new List<IRaceFields>();
        var hasNextPage = true;
        while (hasNextPage)
        {
            // The offset is the number of races already collected, so each request continues after
            // the last one. Pages hold 100 items.
            var result = await _webApiClient.GetRaces.ExecuteAsync(new GetRacesInput()
            {
                LocationId = locationId,
                StartTime = raceDate,
                EndTime = raceDate.AddDays(1),
                TicketCount = ticketCount,
                ExperienceId = experienceId,
                Voucher = voucherState.Voucher
            },races.Count, 100);
            races.AddRange(result.Data?.Races?.Items?.OfType<IRaceFields>().ToList() ?? []);
            // Missing page info counts as no next page, which ends the loop.
            hasNextPage = result.Data?.Races?.PageInfo.HasNextPage ?? false;
        }

        return races;
    }
}

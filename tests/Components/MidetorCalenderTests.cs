/*
 * Checks that the calendar keeps the shown month's dates when a month it moved past finishes
 * loading later. Each month's load is a TaskCompletionSource stored by month, so the test picks
 * the order in which the loads finish.
 */
using Jalrera.Booking.Blazor.Components.Molecules;

namespace Jalrera.Booking.Blazor.Tests.Components;

public class MidetorCalenderTests : BunitContext
{
    [Fact]
    public void AMonthLeftBehindDoesNotOverwriteTheShownMonthsDates()
    {
        var loads = new Dictionary<DateTime, TaskCompletionSource<ICollection<DateTime>>>();
        var cut = Render<MidetorCalender>(p => p
            .Add(x => x.DataTest, "calendar")
            .Add(x => x.GetAvailableDatesForMonth, month => (loads[month] = new()).Task));
        var thisMonth = loads.Keys.Single();
        cut.InvokeAsync(() => loads[thisMonth].SetResult([]));

        // Two clicks on the second clickable div move two months on, so loads exist for one and
        // two months after the first.
        cut.FindAll("div[blazor\\:onclick]")[1].Click();
        cut.FindAll("div[blazor\\:onclick]")[1].Click();
        DateTime passed = thisMonth.AddMonths(1), shown = thisMonth.AddMonths(2);
        cut.InvokeAsync(() => loads[shown].SetResult([shown.AddDays(14)]));
        cut.InvokeAsync(() => loads[passed].SetResult([passed.AddDays(14)]));

        cut.WaitForAssertion(() => Assert.NotNull(cut.Find($"[data-test=calendar__{shown.AddDays(14):yyyy-MM-dd}]")));
    }
}

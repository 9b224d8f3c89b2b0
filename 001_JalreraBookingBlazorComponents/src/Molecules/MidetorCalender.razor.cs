/*
 * Renders a month calendar in which a user picks one date from those that a caller-supplied
 * callback marks as available for the month on view. Every navigation goes through
 * SetViewingMonth, which moves to the first of the month, shows a loading overlay, awaits
 * GetAvailableDatesForMonth and keeps the result unless a newer navigation has started meanwhile.
 * On start the view opens on Value's month; failing that, it opens on MinDate's or the current
 * month and then, if that month has no selectable dates, jumps once to FirstAvailableDate. Picking
 * an available day sets Value and raises ValueChanged, while days outside the month only move the
 * view.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Jalrera.Booking.Blazor.Components.Atoms;
using Jalrera.Booking.Blazor.Components.Common;
using JalreRa.Booking.Blazor.Components.Common.Enums;

namespace Jalrera.Booking.Blazor.Components.Molecules;

public class MidetorCalender : ValnovexComponentBase
{
    private const string PreviousIcon =
        "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M15 6L9 12L15 18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    private const string NextIcon =
        "<svg width=\"24\" height=\"24\" stroke-width=\"1.5\" viewBox=\"0 0 24 24\" xmlns=\"http://www.w3.org/2000/svg\"><path d=\"M9 6L15 12L9 18\" stroke=\"currentColor\" stroke-linecap=\"round\" stroke-linejoin=\"round\"/></svg>";

    /// <summary>
    /// OnInitializedAsync sets this only when there is no Value, and every SetViewingMonth call
    /// clears it, so the jump in OnAfterRenderAsync happens at most once and never after the user
    /// navigates.
    /// </summary>
    private bool _goToFirstAvailableMonth;

    [Parameter]
    public DateTime? Value { get; set; }

    [Parameter]
    public EventCallback<DateTime?> ValueChanged { get; set; }

    [Parameter]
    public Func<DateTime, Task<ICollection<DateTime>>>? GetAvailableDatesForMonth { get; set; }

    [Parameter]
    public DateTime? FirstAvailableDate { get; set; }

    [Parameter]
    public RenderFragment? NoDatesAvailableText { get; set; }

    [Parameter]
    public DateTime? MinDate { get; set; }

    [Parameter]
    public DateTime? MaxDate { get; set; }

    /// <summary>
    /// Starts true so the grid shows the loading overlay until the first load finishes.
    /// </summary>
    private bool IsLoading { get; set; } = true;

    private ICollection<DateTime> SelectableDates { get; set; } = [];

    /// <summary>
    /// Always the first day of the viewed month at midnight; the navigation limits, SelectDay and
    /// the grid's month test all compare against it.
    /// </summary>
    private DateTime ViewingMonth { get; set; } =
        new(DateTime.Today.Year, DateTime.Today.Month, 1, 0, 0, 0, DateTimeKind.Utc);

    protected override async Task OnInitializedAsync()
    {
        if (Value != null) // If it has value already, go to that month.
        {
            await SetViewingMonth(Value.Value);
        }
        else if (MinDate != null && MinDate > DateTime.Now)
        {
            await SetViewingMonth(MinDate.Value); // If we have a min date and it's after today, go to that month.
            _goToFirstAvailableMonth = true;
        }
        else
        {
            await SetViewingMonth(DateTime.Now);
            _goToFirstAvailableMonth = true; // No value, default to today and then find first available month after.
        }
    }

    /// <summary>
    /// Runs after every render but acts only while the flag is set and the opening month returned
    /// no dates. SetViewingMonth clears the flag, so the jump fires once; with no
    /// FirstAvailableDate it does nothing until the next navigation clears the flag.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (_goToFirstAvailableMonth && !SelectableDates.Any())
        {
            if (FirstAvailableDate.HasValue)
            {
                await SetViewingMonth(FirstAvailableDate.Value);
            }
        }
    }

    /// <summary>
    /// Steps forward from the 1st to the first Monday on or after it; if the 1st is a Wednesday,
    /// the result is the 6th.
    /// </summary>
    private DateTime GetFirstMondayOfMonth()
    {
        var date = ViewingMonth;

        while (date.DayOfWeek != DayOfWeek.Monday)
        {
            date = date.AddDays(1);
        }

        return date;
    }

    private async Task SetViewingMonth(DateTime newViewingMonth)
    {
        IsLoading = true;
        // Clearing the flag here means any navigation, including the automatic jump itself,
        // cancels a pending jump to the first available month.
        _goToFirstAvailableMonth = false;

        ViewingMonth = new DateTime(
            newViewingMonth.Year,
            newViewingMonth.Month,
            1, 0, 0, 0,
            DateTimeKind.Utc);
        SelectableDates = [];

        await InvokeAsync(StateHasChanged);

        if (GetAvailableDatesForMonth == null)
        {
            IsLoading = false;
            await InvokeAsync(StateHasChanged);
            return;
        }

        // Captured so that the check after the await can tell whether another navigation replaced
        // this month while the load was pending.
        var requestedMonth = ViewingMonth;
        var dates = await GetAvailableDatesForMonth(requestedMonth);

        // A later navigation owns the view now; its own load sets the dates and loading state.
        if (requestedMonth != ViewingMonth)
        {
            return;
        }

        SelectableDates = dates;

        IsLoading = false;
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// True only when the lower bound is earlier than the viewed month's first day, with today as
    /// the bound when MinDate is unset: on 15 May while viewing May, 15 May &lt; 1 May is false,
    /// but while viewing June it is true.
    /// </summary>
    private bool CanGoBack()
    {
        return (MinDate ?? DateTime.Today) < ViewingMonth;
    }

    /// <summary>
    /// Compares the upper bound with the first day of the next month, using five years from today
    /// when MaxDate is unset: with MaxDate 20 March, viewing March tests 20 March &gt; 1 April
    /// (false) and viewing February tests 20 March &gt; 1 March (true).
    /// </summary>
    private bool CanGoForward()
    {
        return (MaxDate ?? DateTime.Today.AddYears(5)) > ViewingMonth.AddMonths(1);
    }

    private async Task GoToPreviousMonth()
    {
        if (CanGoBack())
        {
            await SetViewingMonth(ViewingMonth.AddMonths(-1));
        }
    }

    private async Task GoToNextMonth()
    {
        if (CanGoForward())
        {
            await SetViewingMonth(ViewingMonth.AddMonths(1));
        }
    }

    /// <summary>
    /// A date before or after the viewed month only moves the view by one month; a date inside it
    /// becomes Value only if it is in SelectableDates, otherwise the click does nothing.
    /// </summary>
    private async Task SelectDay(DateTime date)
    {
        if (date < ViewingMonth)
        {
            // Go back 1 month from our viewing month.
            await SetViewingMonth(ViewingMonth.AddMonths(-1));
        }
        else if (date >= ViewingMonth.AddMonths(1))
        {
            // Go forth 1 month from our viewing month.
            await SetViewingMonth(ViewingMonth.AddMonths(1));
        }
        else if (SelectableDates.Contains(date))
        {
            // Set locally before notifying, so the new day is highlighted even when no
            // ValueChanged handler is attached.
            Value = date;
            if (ValueChanged.HasDelegate)
            {
                await ValueChanged.InvokeAsync(Value);
            }
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "w-72 flex-col gap-4 inline-flex");
        builder.AddAttribute(2, "data-test", DataTest);

        // Month header with navigation arrows.
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "self-stretch justify-between items-center inline-flex text-black");

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "w-8 h-8 p-1 " + (CanGoBack() ? "cursor-pointer" : "opacity-20"));
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, GoToPreviousMonth));
        builder.OpenComponent<MidetorIcon>(8);
        builder.AddComponentParameter(9, "Icon", PreviousIcon);
        builder.AddComponentParameter(10, "Color", Color.Black);
        builder.CloseComponent();
        builder.CloseElement();

        builder.AddMarkupContent(11, "\n        ");
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "font-black");
        builder.AddContent(14, ViewingMonth.ToString("MMMM yyyy"));
        builder.CloseElement();

        builder.AddMarkupContent(15, "\n        ");
        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "w-8 h-8 p-1 " + (CanGoForward() ? "cursor-pointer" : "opacity-20"));
        builder.AddAttribute(18, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, GoToNextMonth));
        builder.OpenComponent<MidetorIcon>(19);
        builder.AddComponentParameter(20, "Icon", NextIcon);
        builder.AddComponentParameter(21, "Color", Color.Black);
        builder.CloseComponent();
        builder.CloseElement();

        builder.CloseElement();

        builder.AddMarkupContent(22, "\n\n    ");

        // Day grid with loading and empty overlays.
        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "relative");

        // Both overlays are absolute layers over the grid, which is still drawn underneath; the
        // empty overlay shows only once loading ends and only if the caller supplied
        // NoDatesAvailableText.
        if (IsLoading)
        {
            builder.AddMarkupContent(25, "<div class=\"absolute top-0 left-0 right-0 bottom-0 bg-zinc-100 animate-pulse\"></div>");
        }
        else if (!SelectableDates.Any() && NoDatesAvailableText != null)
        {
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "absolute flex flex-col top-0 left-0 right-0 bottom-0 bg-zinc-100/75");
            builder.AddContent(28, NoDatesAvailableText);
            builder.CloseElement();
        }

        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "grid grid-cols-7 gap-1");

        var firstMonday = GetFirstMondayOfMonth();

        // Headers come from the week that starts at the first Monday, so they run Monday to
        // Sunday, in lowercase abbreviations of the current culture.
        for (var weekday = 0; weekday < 7; weekday++)
        {
            var headerDay = firstMonday.AddDays(weekday);

            builder.OpenElement(31, "div");
            builder.AddAttribute(32, "class", "p-2 flex-col justify-center items-center flex");
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "text-center text-zinc-300 text-xs font-normal");
            builder.AddContent(35, headerDay.ToString("ddd").ToLower());
            builder.CloseElement();
            builder.CloseElement();
        }

        // Six rows of seven days starting at week -1, which begins seven days before the first
        // Monday, so even a month whose 1st is a Monday shows the previous week; 42 days in all.
        for (var week = -1; week < 5; week++)
        {
            for (var weekday = 0; weekday < 7; weekday++)
            {
                var displayDay = firstMonday.AddDays(week * 7 + weekday);

                // This test comes first, so the chosen day is highlighted even outside the month
                // or when it is not selectable; because equality is exact, Value matches only at
                // midnight.
                if (Value.HasValue && Value.Value == displayDay)
                {
                    builder.OpenElement(36, "div");
                    builder.AddAttribute(37, "class", "p-2 flex-col justify-center items-center inline-flex bg-red-500 rounded-full cursor-pointer");
                    builder.AddAttribute(38, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectDay(displayDay)));
                    builder.OpenElement(39, "div");
                    builder.AddAttribute(40, "class", "text-center text-white text-sm font-medium");
                    builder.AddContent(41, displayDay.Day);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                else if (displayDay.Month != ViewingMonth.Month)
                {
                    builder.OpenElement(42, "div");
                    builder.AddAttribute(43, "class", "p-2 flex-col justify-center items-center inline-flex cursor-pointer");
                    builder.AddAttribute(44, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetViewingMonth(displayDay)));
                    builder.OpenElement(45, "div");
                    builder.AddAttribute(46, "class", "text-center text-zinc-300 text-sm font-medium");
                    builder.AddContent(47, displayDay.Day);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                else if (SelectableDates.Contains(displayDay))
                {
                    builder.OpenElement(48, "div");
                    builder.AddAttribute(49, "class", "p-2 flex-col justify-center items-center inline-flex cursor-pointer");
                    builder.AddAttribute(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectDay(displayDay)));
                    // Per-day hook made from DataTest plus the day in yyyy-MM-dd form.
                    builder.AddAttribute(51, "data-test", $"{DataTest}__{displayDay:yyyy-MM-dd}");
                    builder.OpenElement(52, "div");
                    builder.AddAttribute(53, "class", "text-center text-black text-sm font-medium");
                    builder.AddContent(54, displayDay.Day);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(55, "div");
                    builder.AddAttribute(56, "class", "p-2 flex-col justify-center items-center inline-flex");
                    builder.OpenElement(57, "div");
                    builder.AddAttribute(58, "class", "text-center text-zinc-300 text-sm font-medium");
                    builder.AddContent(59, displayDay.Day);
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }
        }

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}

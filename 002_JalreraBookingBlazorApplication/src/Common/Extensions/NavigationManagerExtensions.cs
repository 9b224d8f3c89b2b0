/*
 * Carries the experiences, date, time and location query values from the current page URL onto a
 * target URL. This keeps the booking context when navigating, and NavigateDeeplink navigates to
 * the result.
 */
using System.Collections.Specialized;
using System.Web;
using Flurl;
using Microsoft.AspNetCore.Components;

namespace Jalrera.Booking.Blazor.Application.Common.Extensions;

public static class NavigationManagerExtensions
{
    public static string GetDeepLink(this NavigationManager navigationManager, string url)
    {
        // NavigationManager.Uri is absolute, so the Uri constructor accepts it.
        NameValueCollection queryCollection = HttpUtility.ParseQueryString(new Uri(navigationManager.Uri).Query);

        // Absent or empty values are skipped, so "?date=x&time=" applied to "/book" yields
        // "/book?date=x". SetQueryParam replaces a value already present in url.
        if (!string.IsNullOrEmpty(queryCollection.Get("experiences")))
        {
            url = url.SetQueryParam("experiences", queryCollection.Get("experiences"));
        }

        if (!string.IsNullOrEmpty(queryCollection.Get("date")))
        {
            url = url.SetQueryParam("date", queryCollection.Get("date"));
        }

        if (!string.IsNullOrEmpty(queryCollection.Get("time")))
        {
            url = url.SetQueryParam("time", queryCollection.Get("time"));
        }

        if (!string.IsNullOrEmpty(queryCollection.Get("location")))
        {
            url = url.SetQueryParam("location", queryCollection.Get("location"));
        }

        return url;
    }

    /// <summary>
    /// forceLoad is passed straight through to NavigateTo.
    /// </summary>
    public static void NavigateDeeplink(this NavigationManager navigationManager, string url, bool forceLoad = false)
    {
        navigationManager.NavigateTo(GetDeepLink(navigationManager, url), forceLoad);
    }
}

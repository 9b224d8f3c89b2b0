/*
 * Builds test ids from a component's runtime class name, a key and an optional value; the flag
 * overload returns an empty string when the flag is false.
 */
using Microsoft.AspNetCore.Components;

namespace Jalrera.Booking.Blazor.Application.Common.Extensions;

public static class ComponentBaseExtensions
{
    public static string TestId(this ComponentBase component, string key, object? value = null)
    {
        var type = component.GetType().Name;
        // For class Foo, key "Row Item" and value 3, this gives "Foo__Row Item__3", which becomes
        // "Foo__Row_Item__3".
        var name = value == null
            ? type + "__" + key
            : $"{type}__{key}__{value}";
        return name.Replace(" ", "_");
    }

    public static string TestId(this ComponentBase component, bool check, string key, object? value = null)
    {
        return check ? component.TestId(key, value) : string.Empty;
    }
}

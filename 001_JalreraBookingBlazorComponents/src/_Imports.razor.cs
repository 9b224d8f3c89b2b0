/*
 * Empty component class with no members; it adds no behavior.
 */
using Microsoft.AspNetCore.Components;

namespace Jalrera.Booking.Blazor.Components;

public class _Imports : ComponentBase
{
}

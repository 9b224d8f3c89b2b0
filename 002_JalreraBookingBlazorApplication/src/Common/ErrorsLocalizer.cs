using System.Diagnostics.CodeAnalysis;
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Application.Common;

/// <summary>
/// This is a class so it can be dependency injected
/// </summary>
[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
public class ErrorsLocalizer(LocalizationStateProvider localizationStateProvider) : ApplicationStringLocalizer("ErrorMessages", localizationStateProvider);

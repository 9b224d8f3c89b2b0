using Microsoft.AspNetCore.Components;
using Jalrera.Booking.Blazor.Application.Localization.Models;
using Jalrera.Booking.Blazor.Application.Localization.Services;

namespace Jalrera.Booking.Blazor.Application.Common.Abstract
{
    /// <summary>
    /// Base component class that supports automatic view updates when localization changes.
    /// Inherits from this class to automatically rerender when culture is changed.
    /// </summary>
    public abstract class LocalizedComponent : ComponentBase, IDisposable
    {
        /// <summary>
        /// The localization state provider injected into the component.
        /// </summary>
        [Inject]
        private LocalizationStateProvider LocalizationStateProvider { get; set; }

        /// <summary>
        /// Disposes the component and unsubscribes from localization changes.
        /// </summary>
        public void Dispose()
        {
            // Derived classes override Dispose(bool) and must call the base version to drop the
            // localization subscription.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called when the component is initialized. Subscribes to localization state changes.
        /// </summary>
        protected override void OnInitialized()
        {
            // Derived components that override OnInitialized must call this base method, or they
            // will not rerender on culture change.
            LocalizationStateProvider.LocalizationStateChanged += UpdateView;
        }

        /// <summary>
        /// Tracks whether the component has been disposed to avoid multiple disposals.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Disposes of resources used by the component. This includes unsubscribing from localization changes to prevent memory leaks.
        /// </summary>
        /// <param name="disposing">Indicates whether the component is being disposed or finalized. If true, the method has been called directly or indirectly by a user's code, and resources to dispose are not null.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Guards against repeated disposal so the handler is only removed once.
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                LocalizationStateProvider.LocalizationStateChanged -= UpdateView;
            }

            _disposed = true;
        }

        /// <summary>
        /// Updates the view when the localization state changes.
        /// </summary>
        /// <param name="state">The current localization state.</param>
        private void UpdateView(LocalizationState state)
        {
            // Localization events can arrive outside the renderer's context, hence InvokeAsync.
            InvokeAsync(StateHasChanged);
        }
    }
}

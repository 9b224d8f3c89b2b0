/*
 * Generic holder for shared state that raises OnStateChange whenever State is replaced with a
 * different reference. A subclass may call PersistState to restore a value saved as JSON under the
 * type's full name. The same call arranges for the current value to be saved again when the
 * framework persists component state. Dispose releases that persistence subscription.
 */
using Microsoft.AspNetCore.Components;

namespace Jalrera.Booking.Blazor.Application.Common.Abstract
{
    public abstract class StateContainer<TValue> : IDisposable where TValue : class
    {
        private TValue _state;
        private PersistentComponentState _persistentComponentState;
        private PersistingComponentStateSubscription? _componentStateSubscription;
        public TValue State
        {
            get
            {
                return _state;
            }
            set
            {
                // This is a reference comparison for class types, so assigning the same instance,
                // even after mutating it, raises no event.
                if (_state == value)
                {
                    return;
                }

                _state = value;
                NotifyStateChanged();
            }
        }
        protected StateContainer(TValue state)
        {
            _state = state;
        }
        public event Action OnStateChange;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void NotifyStateChanged() => OnStateChange?.Invoke();

        protected void PersistState(PersistentComponentState persistentComponentState)
        {
            _persistentComponentState = persistentComponentState;
            // The saving callback is registered only for interactive WebAssembly rendering without
            // prerendering.
            _componentStateSubscription = _persistentComponentState.RegisterOnPersisting(OnPersistingAsync, new Microsoft.AspNetCore.Components.Web.InteractiveWebAssemblyRenderMode(false));

            // A restored null is ignored and the constructor value stays. A restored value goes
            // through the setter and notifies listeners.
            if (persistentComponentState.TryTakeFromJson<TValue>(typeof(TValue).ToString(), out var state) && state != null)
            {
                State = state;
            }
        }
        private bool _disposed;

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                _componentStateSubscription?.Dispose();
            }

            _disposed = true;
        }

        private Task OnPersistingAsync()
        {
            // Uses the same key as PersistState, so a later TryTakeFromJson finds it.
            _persistentComponentState.PersistAsJson(typeof(TValue).ToString(), State);
            return Task.CompletedTask;
        }
    }
}

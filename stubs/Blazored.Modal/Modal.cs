// Stand-in for the Blazored.Modal package (not served here): the modal service, its parameters,
// options, references and results, written from what this project calls.
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace Blazored.Modal
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddBlazoredModal(this IServiceCollection services)
            => services.AddScoped<IModalService, ModalService>();
    }

    public class ModalParameters
    {
        internal Dictionary<string, object?> Values { get; } = new();

        public ModalParameters Add(string parameterName, object? value)
        {
            Values[parameterName] = value;
            return this;
        }
    }

    public class ModalOptions
    {
        public bool? UseCustomLayout { get; set; }
    }

    public interface IModalReference
    {
        Task<ModalResult> Result { get; }
    }

    internal sealed class ModalReference(ModalService service, Type componentType, string title,
        ModalParameters parameters, ModalOptions options) : IModalReference
    {
        private readonly TaskCompletionSource<ModalResult> _result = new();

        public Task<ModalResult> Result => _result.Task;
        internal Type ComponentType => componentType;
        internal string Title => title;
        internal ModalParameters Parameters => parameters;
        internal bool UseCustomLayout => options.UseCustomLayout == true;

        internal void Close(ModalResult result)
        {
            service.Remove(this);
            _result.TrySetResult(result);
        }
    }

    internal sealed class ModalService : IModalService
    {
        internal List<ModalReference> Open { get; } = new();
        internal event Action? Changed;

        public IModalReference Show<TComponent>() where TComponent : IComponent
            => Show<TComponent>(string.Empty, new ModalParameters(), new ModalOptions());

        public IModalReference Show<TComponent>(string title, ModalOptions options) where TComponent : IComponent
            => Show<TComponent>(title, new ModalParameters(), options);

        public IModalReference Show<TComponent>(string title, ModalParameters parameters, ModalOptions options)
            where TComponent : IComponent
        {
            var reference = new ModalReference(this, typeof(TComponent), title, parameters, options);
            Open.Add(reference);
            Changed?.Invoke();
            return reference;
        }

        internal void Remove(ModalReference reference)
        {
            Open.Remove(reference);
            Changed?.Invoke();
        }
    }
}

namespace Blazored.Modal.Services
{
    /// <summary>
    /// Blazored.Modal also has Show overloads taking only a title, a title with parameters, or a
    /// component Type; this stub has only these three.
    /// </summary>
    public interface IModalService
    {
        IModalReference Show<TComponent>() where TComponent : IComponent;
        IModalReference Show<TComponent>(string title, ModalOptions options) where TComponent : IComponent;
        IModalReference Show<TComponent>(string title, ModalParameters parameters, ModalOptions options) where TComponent : IComponent;
    }

    public class ModalResult
    {
        private ModalResult(object? data, bool cancelled)
        {
            Data = data;
            Cancelled = cancelled;
        }

        public object? Data { get; }
        public bool Cancelled { get; }

        public static ModalResult Ok<T>(T result) => new(result, false);
        /// <summary>
        /// Cancel is internal in this stub, so app code cannot build a cancelled result itself,
        /// while Blazored.Modal makes ModalResult.Cancel public.
        /// </summary>
        internal static ModalResult Cancel() => new(null, true);
    }
}

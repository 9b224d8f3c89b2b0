// Stand-in for the StrawberryShake 13.9.11 client runtime (StrawberryShake.Core, not served here):
// ids, documents, requests, results and errors, the entity and operation stores and the operation
// executor, written from what the generated client of this project calls.
using System.Collections.Immutable;
using System.Text;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake.Json;
using StrawberryShake.Json.Serialization;
using StrawberryShake.Transport;

namespace StrawberryShake;

public readonly struct EntityId
{
    public EntityId(string name, object value)
    {
        Name = name;
        Value = value;
    }

    public string Name { get; }
    public object Value { get; }
}

internal sealed class EntityIdComparer : IEqualityComparer<EntityId>
{
    internal static readonly EntityIdComparer Instance = new();
    public bool Equals(EntityId x, EntityId y) => x.Name == y.Name && object.Equals(x.Value, y.Value);
    public int GetHashCode(EntityId id) => HashCode.Combine(id.Name, id.Value);
}

public readonly struct DocumentHash
{
    /// <summary>
    /// The algorithm argument is ignored and only the value is kept in this stub, while
    /// StrawberryShake's DocumentHash exposes both an Algorithm and a Value.
    /// </summary>
    public DocumentHash(string algorithm, string value) => Value = value;
    public string Value { get; }
}

/// <summary>
/// This stub has no CacheAndNetwork member, which StrawberryShake's ExecutionStrategy has between
/// these two.
/// </summary>
public enum ExecutionStrategy { CacheFirst = 0, NetworkOnly = 2 }
/// <summary>
/// This stub has no Subscription member, unlike StrawberryShake's OperationKind.
/// </summary>
public enum OperationKind { Query = 0, Mutation = 1 }
/// <summary>
/// Only Default exists in this stub, while StrawberryShake's RequestStrategy also names the
/// persisted-query strategies.
/// </summary>
public enum RequestStrategy { Default = 0 }

public interface IDocument
{
    OperationKind Kind { get; }
    ReadOnlySpan<byte> Body { get; }
    DocumentHash Hash { get; }
}

public interface IEntityIdSerializer
{
    EntityId Parse(JsonElement obj);
    string Format(EntityId entityId);
}

public interface IEntityMapper<in TEntity, out TModel> where TEntity : class
{
    TModel Map(TEntity entity, IEntityStoreSnapshot? snapshot = null);
}

public interface IEntityStore
{
    IEntityStoreSnapshot CurrentSnapshot { get; }
    void Update(Action<IEntityStoreUpdateSession> action);
}

public interface IEntityStoreSnapshot
{
    ulong Version { get; }
    TEntity? GetEntity<TEntity>(EntityId id) where TEntity : class;
    bool TryGetEntity<TEntity>(EntityId id, out TEntity? entity) where TEntity : class;
}

public interface IEntityStoreUpdateSession
{
    IEntityStoreSnapshot CurrentSnapshot { get; }
    void SetEntity<TEntity>(EntityId id, TEntity entity) where TEntity : class;
}

/// <summary>Immutable snapshots; each update that sets entities makes the next version and tells the operation stores which ids changed.</summary>
public class EntityStore : IEntityStore
{
    private readonly object _sync = new();
    private Snapshot _current = new(ImmutableDictionary.Create<EntityId, object>(EntityIdComparer.Instance), 0);

    /// <summary>
    /// Changes reach the operation stores through this internal event in this stub, while
    /// StrawberryShake's entity store offers them as an observable from Watch.
    /// </summary>
    internal event Action<IEntityStoreSnapshot, ISet<EntityId>>? Updated;

    public IEntityStoreSnapshot CurrentSnapshot => _current;

    public void Update(Action<IEntityStoreUpdateSession> action)
    {
        Session session;
        lock (_sync)
        {
            session = new Session(_current);
            action(session);
            _current = session.Snapshot;
        }
        if (session.Changed.Count > 0) Updated?.Invoke(session.Snapshot, session.Changed);
    }

    private sealed class Session(Snapshot start) : IEntityStoreUpdateSession
    {
        private readonly ulong _version = start.Version + 1;
        public readonly HashSet<EntityId> Changed = new(EntityIdComparer.Instance);
        public Snapshot Snapshot = start;
        public IEntityStoreSnapshot CurrentSnapshot => Snapshot;

        public void SetEntity<TEntity>(EntityId id, TEntity entity) where TEntity : class
        {
            Snapshot = new Snapshot(Snapshot.Entities.SetItem(id, entity), _version);
            Changed.Add(id);
        }
    }

    private sealed class Snapshot(ImmutableDictionary<EntityId, object> entities, ulong version) : IEntityStoreSnapshot
    {
        public ImmutableDictionary<EntityId, object> Entities => entities;
        public ulong Version => version;
        public TEntity? GetEntity<TEntity>(EntityId id) where TEntity : class => entities.GetValueOrDefault(id) as TEntity;
        public bool TryGetEntity<TEntity>(EntityId id, out TEntity? entity) where TEntity : class
            => (entity = GetEntity<TEntity>(id)) is not null;
    }
}

public interface IOperationStore
{
    internal IOperationResult? Get(OperationRequest request);
    internal void Set(OperationRequest request, IOperationResult result);
    internal IDisposable Watch(OperationRequest request, Action<IOperationResult> onNext);
}

/// <summary>Keeps the last result of each request (document and variables) and rebuilds it from the entity store when its entities change.</summary>
public class OperationStore : IOperationStore
{
    private readonly Dictionary<string, Entry> _entries = new();

    public OperationStore(IEntityStore entityStore)
    {
        if (entityStore is EntityStore store) store.Updated += OnEntitiesUpdated;
    }

    IOperationResult? IOperationStore.Get(OperationRequest request)
    {
        lock (_entries) return _entries.GetValueOrDefault(request.Key)?.Result;
    }

    void IOperationStore.Set(OperationRequest request, IOperationResult result) => Set(GetEntry(request.Key), (IStoredResult)result);

    IDisposable IOperationStore.Watch(OperationRequest request, Action<IOperationResult> onNext)
    {
        var entry = GetEntry(request.Key);
        lock (_entries) entry.Watchers.Add(onNext);
        return new Subscription(() => { lock (_entries) entry.Watchers.Remove(onNext); });
    }

    private Entry GetEntry(string key)
    {
        lock (_entries) return _entries.TryGetValue(key, out var entry) ? entry : _entries[key] = new Entry();
    }

    private void Set(Entry entry, IStoredResult result)
    {
        Action<IOperationResult>[] watchers;
        lock (_entries)
        {
            entry.Result = result;
            watchers = [.. entry.Watchers];
        }
        foreach (var watcher in watchers) watcher(result);
    }

    private void OnEntitiesUpdated(IEntityStoreSnapshot snapshot, ISet<EntityId> changed)
    {
        Entry[] entries;
        lock (_entries) entries = [.. _entries.Values];
        foreach (var entry in entries)
        {
            if (entry.Result is not { Info: { } info } result || info.Version >= snapshot.Version || !changed.Overlaps(info.EntityIds)) continue;
            try
            {
                Set(entry, result.Rebuild(snapshot));
            }
            catch (Exception)
            {
                // A result that no longer maps from the store keeps its last data.
            }
        }
    }

    private sealed class Entry
    {
        public IStoredResult? Result;
        public readonly List<Action<IOperationResult>> Watchers = [];
    }
}

/// <summary>
/// This stub keeps none of its arguments and exposes no stores, unlike StrawberryShake's
/// StoreAccessor, which exposes the operation store, entity store and entity id serializer.
/// </summary>
public class StoreAccessor
{
    // Nothing in the project reads the stores through the accessor; it is only registered.
    public StoreAccessor(IOperationStore operationStore, IEntityStore entityStore, IEntityIdSerializer entityIdSerializer, IEnumerable<IOperationRequestFactory> operationRequestFactories, IEnumerable<IOperationResultDataFactory> operationResultDataFactories)
    {
    }
}

public interface IClientBuilder<T> { }

/// <summary>
/// This stub keeps none of its arguments, while StrawberryShake's ClientBuilder exposes the client
/// name and both service collections.
/// </summary>
public class ClientBuilder<T> : IClientBuilder<T>
{
    // Returned by the generated AddWebApiClient; the project configures its HttpClient by name instead.
    public ClientBuilder(string clientName, IServiceCollection services, IServiceCollection clientServices)
    {
    }
}

public interface IOperationResultDataInfo
{
    IReadOnlyCollection<EntityId> EntityIds { get; }
    ulong Version { get; }
    IOperationResultDataInfo WithVersion(ulong version);
}

public interface IOperationResultDataFactory
{
    Type ResultType { get; }
    object Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null);
}

public interface IOperationResultDataFactory<out TResultData> : IOperationResultDataFactory where TResultData : class
{
    new TResultData Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null);
}

/// <summary>
/// Only the errors are declared in this stub, while StrawberryShake's IOperationResult also carries
/// the data, its data info and further members.
/// </summary>
public interface IOperationResult
{
    IReadOnlyList<IClientError> Errors { get; }
}

public interface IOperationResult<out TResultData> : IOperationResult where TResultData : class
{
    TResultData? Data { get; }
}

internal interface IStoredResult : IOperationResult
{
    IOperationResultDataInfo? Info { get; }
    IStoredResult Rebuild(IEntityStoreSnapshot snapshot);
}

internal sealed class OperationResult<TResultData>(TResultData? data, IOperationResultDataInfo? info, IOperationResultDataFactory<TResultData> factory, IReadOnlyList<IClientError> errors)
    : IOperationResult<TResultData>, IStoredResult where TResultData : class
{
    public TResultData? Data => data;
    public IReadOnlyList<IClientError> Errors => errors;
    public IOperationResultDataInfo? Info => info;

    public IStoredResult Rebuild(IEntityStoreSnapshot snapshot)
    {
        var newInfo = info!.WithVersion(snapshot.Version);
        return new OperationResult<TResultData>(factory.Create(newInfo, snapshot), newInfo, factory, errors);
    }
}

public static class OperationResultExtensions
{
    public static bool IsSuccessResult(this IOperationResult result)
        => result is IOperationResult<object> { Data: not null } && result.Errors.Count == 0;

    public static bool IsErrorResult(this IOperationResult result) => result.Errors.Count > 0;
}

/// <summary>
/// Only the message is declared in this stub, while StrawberryShake's IClientError also exposes
/// code, path, locations, extensions and exception.
/// </summary>
public interface IClientError
{
    string Message { get; }
}

internal sealed class ClientError(string message, string? code = null, IReadOnlyList<object?>? path = null, IReadOnlyDictionary<string, object?>? extensions = null, Exception? exception = null) : IClientError
{
    public string Message => message;
    public string? Code => code;
    public IReadOnlyList<object?>? Path => path;
    public IReadOnlyDictionary<string, object?>? Extensions => extensions;
    public Exception? Exception => exception;

    internal static ClientError FromJson(JsonElement error)
    {
        var extensions = JsonValues.ToObject(error.GetPropertyOrNull("extensions")) as IReadOnlyDictionary<string, object?>;
        return new ClientError(
            error.GetPropertyOrNull("message")?.GetString() ?? "Unknown GraphQL error.",
            extensions?.GetValueOrDefault("code") as string,
            JsonValues.ToObject(error.GetPropertyOrNull("path")) as IReadOnlyList<object?>,
            extensions);
    }
}

/// <summary>
/// This stub keeps only the joined message, while StrawberryShake's GraphQLClientException also
/// exposes the errors it was built from.
/// </summary>
public class GraphQLClientException : Exception
{
    public GraphQLClientException(string message) : base(message) { }

    public GraphQLClientException(params IClientError[] errors)
        : base(errors.Length == 0 ? "The GraphQL client failed." : string.Join(Environment.NewLine, errors.Select(e => e.Message))) { }
}

/// <summary>
/// This stub is empty, while StrawberryShake's Upload carries a content stream and a file name.
/// </summary>
public readonly struct Upload { }

public class OperationRequest
{
    private string? _key;

    /// <summary>
    /// The id, files and strategy arguments are dropped in this stub, while StrawberryShake's
    /// OperationRequest keeps them and exposes its members publicly.
    /// </summary>
    public OperationRequest(string? id, string name, IDocument document, IReadOnlyDictionary<string, object?>? variables = null, IReadOnlyDictionary<string, Upload?>? files = null, RequestStrategy strategy = RequestStrategy.Default)
    {
        Name = name;
        Document = document;
        Variables = variables;
    }

    internal string Name { get; }
    internal IDocument Document { get; }
    internal IReadOnlyDictionary<string, object?>? Variables { get; }
    internal string Key => _key ??= Name + "\n" + Encoding.UTF8.GetString(Document.Body) + "\n" + JsonValues.ToJson(Variables);
}

public interface IOperationRequestFactory
{
    Type ResultType { get; }
    OperationRequest Create(IReadOnlyDictionary<string, object?>? variables);
}

public interface IOperationExecutor<TResultData> where TResultData : class
{
    Task<IOperationResult<TResultData>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default);
    IObservable<IOperationResult<TResultData>> Watch(OperationRequest request, ExecutionStrategy? strategy = null);
}

public interface IConnection<TResponseBody> where TResponseBody : class
{
    /// <summary>
    /// This stub returns one response per request, while StrawberryShake's IConnection yields an
    /// async stream of responses.
    /// </summary>
    internal Task<Response<TResponseBody>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken);
}

/// <summary>
/// This stub declares no members, while StrawberryShake's IResultPatcher declares methods to set a
/// response and patch it.
/// </summary>
public interface IResultPatcher<TResponseBody> { }

public interface IOperationResultBuilder<TResponseBody, TResultData> where TResponseBody : class where TResultData : class
{
    internal IOperationResult<TResultData> Build(Response<TResponseBody> response);
}

public abstract class OperationResultBuilder<TResultData> : IOperationResultBuilder<JsonDocument, TResultData> where TResultData : class
{
    protected abstract IOperationResultDataFactory<TResultData> ResultDataFactory { get; }
    protected abstract IOperationResultDataInfo BuildData(JsonElement obj);

    IOperationResult<TResultData> IOperationResultBuilder<JsonDocument, TResultData>.Build(Response<JsonDocument> response)
    {
        var errors = new List<IClientError>();
        TResultData? data = null;
        IOperationResultDataInfo? info = null;
        if (response.Body?.RootElement is { ValueKind: JsonValueKind.Object } root)
        {
            if (root.GetPropertyOrNull("errors") is { ValueKind: JsonValueKind.Array } list)
            {
                foreach (var error in list.EnumerateArray()) errors.Add(ClientError.FromJson(error));
            }
            if (root.GetPropertyOrNull("data") is { ValueKind: JsonValueKind.Object } obj)
            {
                try
                {
                    info = BuildData(obj);
                    data = ResultDataFactory.Create(info);
                }
                catch (Exception ex)
                {
                    errors.Add(new ClientError(ex.Message, exception: ex));
                }
            }
        }
        // A failed HTTP call only counts when the body carried no GraphQL errors of its own.
        if (errors.Count == 0 && response.Exception is { } exception) errors.Add(new ClientError(exception.Message, exception: exception));
        return new OperationResult<TResultData>(data, info, ResultDataFactory, errors);
    }
}

public class OperationExecutor<TData, TResult> : IOperationExecutor<TResult> where TData : class where TResult : class
{
    private readonly IConnection<TData> _connection;
    private readonly Func<IOperationResultBuilder<TData, TResult>> _resultBuilder;
    private readonly IOperationStore _operationStore;
    private readonly ExecutionStrategy _strategy;

    // Responses arrive whole (no @defer in this project), so the result patcher is never needed.
    public OperationExecutor(IConnection<TData> connection, Func<IOperationResultBuilder<TData, TResult>> resultBuilder, Func<IResultPatcher<TData>> resultPatcher, IOperationStore operationStore, ExecutionStrategy strategy = ExecutionStrategy.NetworkOnly)
    {
        _connection = connection ?? throw new ArgumentNullException(nameof(connection));
        _resultBuilder = resultBuilder ?? throw new ArgumentNullException(nameof(resultBuilder));
        _operationStore = operationStore ?? throw new ArgumentNullException(nameof(operationStore));
        _strategy = strategy;
    }

    // ExecuteAsync always asks the network, so a polled query sees changes made on the server;
    // the strategy decides only where Watch starts.
    public Task<IOperationResult<TResult>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default)
        => SendAsync(request, cancellationToken);

    public IObservable<IOperationResult<TResult>> Watch(OperationRequest request, ExecutionStrategy? strategy = null)
        => new Observable<IOperationResult<TResult>>(observer =>
        {
            var subscription = _operationStore.Watch(request, result => observer.OnNext((IOperationResult<TResult>)result));
            if (FromStore(request, strategy ?? _strategy) is { } stored)
            {
                observer.OnNext(stored);
            }
            else
            {
                SendAsync(request, default).ContinueWith(t => observer.OnError(t.Exception!.GetBaseException()), TaskContinuationOptions.OnlyOnFaulted);
            }
            return subscription;
        });

    // CacheFirst starts a watched query from the store when the same document and variables
    // already succeeded; mutations always go to the network.
    private IOperationResult<TResult>? FromStore(OperationRequest request, ExecutionStrategy strategy)
        => strategy == ExecutionStrategy.CacheFirst && request.Document.Kind == OperationKind.Query
            && _operationStore.Get(request) is IOperationResult<TResult> stored && stored.IsSuccessResult() ? stored : null;

    private async Task<IOperationResult<TResult>> SendAsync(OperationRequest request, CancellationToken cancellationToken)
    {
        var response = await _connection.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        var result = _resultBuilder().Build(response);
        _operationStore.Set(request, result);
        return result;
    }
}

internal sealed class Observable<T>(Func<IObserver<T>, IDisposable> subscribe) : IObservable<T>
{
    public IDisposable Subscribe(IObserver<T> observer) => subscribe(observer);
}

internal sealed class Subscription(Action dispose) : IDisposable
{
    public void Dispose() => dispose();
}

/*
 * Builds typed request objects for five GraphQL read operations and hands them to an injected
 * executor, either once through ExecuteAsync or as a live stream through Watch. Each operation
 * pairs a document class with a query class. The document class holds the operation text as bytes,
 * a fixed hash and one shared Instance. The query class turns typed arguments into a variables
 * dictionary, using formatters it looks up once in its constructor, then wraps that dictionary
 * with the document into an OperationRequest. Required inputs throw on null before any request
 * exists, while optional ones are stored as null entries.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// <code>
    /// query GetAvailableRaceDates($input: GetAvailableRaceDatesInput!) {
    ///   availableRaceDates(input: $input) {
    ///     ...AvailableDatesFields
    ///   }
    /// }
    ///
    /// fragment AvailableDatesFields on AvailableRaceDates {
    ///   datesForMonth
    ///   firstAvailableDate
    ///   minDate
    ///   maxDate
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetAvailableRaceDatesQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The hash and Body are kept here as a fixed pair and nothing recomputes one from the
        /// other, so editing the operation bytes leaves this value describing the old text.
        /// CreateRequest passes Hash.Value as the first OperationRequest argument.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash","739e085d6ed16e9d4f823a0108da827c");

/// <summary>
/// A private constructor leaves the static Instance below as the only object of this type, so every
/// request shares one document.
/// </summary>
private GetAvailableRaceDatesQueryDocument() {}

/// <summary>
/// Reports the operation as a query, as opposed to a mutation or subscription, to whatever consumes
/// the IDocument.
/// </summary>
public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// The operation text as UTF-8 bytes, which is the form the document is sent and hashed in;
        /// ToString is the readable view of these same bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{113,117,101,114,121,32,71,101,116,65,118,97,105,108,97,98,108,101,82,97,99,101,68,97,116,101,115,40,36,105,110,112,117,116,58,32,71,101,116,65,118,97,105,108,97,98,108,101,82,97,99,101,68,97,116,101,115,73,110,112,117,116,33,41,32,123,32,97,118,97,105,108,97,98,108,101,82,97,99,101,68,97,116,101,115,40,105,110,112,117,116,58,32,36,105,110,112,117,116,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,65,118,97,105,108,97,98,108,101,68,97,116,101,115,70,105,101,108,100,115,32,125,32,125,32,102,114,97,103,109,101,110,116,32,65,118,97,105,108,97,98,108,101,68,97,116,101,115,70,105,101,108,100,115,32,111,110,32,65,118,97,105,108,97,98,108,101,82,97,99,101,68,97,116,101,115,32,123,32,100,97,116,101,115,70,111,114,77,111,110,116,104,32,102,105,114,115,116,65,118,97,105,108,97,98,108,101,68,97,116,101,32,109,105,110,68,97,116,101,32,109,97,120,68,97,116,101,32,125};

        /// <summary>
        /// Decodes Body as UTF-8 on every call, so the string always reflects the current bytes
        /// rather than a cached copy.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

/// <summary>
/// Created once when the type is first used, and read by GetAvailableRaceDatesQuery.CreateRequest
/// for both the hash and the document argument.
/// </summary>
public static GetAvailableRaceDatesQueryDocument Instance {get;} = new GetAvailableRaceDatesQueryDocument();}
    /// <summary>
    /// <code>
    /// query GetAvailableRaceDates($input: GetAvailableRaceDatesInput!) {
    ///   availableRaceDates(input: $input) {
    ///     ...AvailableDatesFields
    ///   }
    /// }
    ///
    /// fragment AvailableDatesFields on AvailableRaceDates {
    ///   datesForMonth
    ///   firstAvailableDate
    ///   minDate
    ///   maxDate
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetAvailableRaceDatesQuery
        : IGetAvailableRaceDatesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Does the sending and result handling, so this class only has to assemble
        /// OperationRequest objects and forward them.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IGetAvailableRaceDatesResult> _operationExecutor;
        /// <summary>
        /// Resolved once per query object and reused by every FormatInput call, so the resolver is
        /// consulted only at construction.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _getAvailableRaceDatesInputFormatter;

        /// <summary>
        /// Takes its collaborators from the caller, normally a dependency-injection container,
        /// which must be able to supply a formatter for the named input type.
        /// </summary>
        public GetAvailableRaceDatesQuery(global::StrawberryShake.IOperationExecutor<IGetAvailableRaceDatesResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Fails at construction rather than at the first ExecuteAsync or Watch, so a missing
            // executor shows up where the object is built.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The lookup key is the GraphQL input type name as a string, so it must match the type
            // named in the $input declaration of the operation.
            _getAvailableRaceDatesInputFormatter = serializerResolver.GetInputValueFormatter("GetAvailableRaceDatesInput");

        }

/// <summary>
/// Lets code that holds only the IOperationRequestFactory interface learn which result interface
/// the requests it creates produce.
/// </summary>
global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType  => typeof(IGetAvailableRaceDatesResult);

        /// <summary>
        /// <code>
        /// query GetAvailableRaceDates($input: GetAvailableRaceDatesInput!) {
        ///   availableRaceDates(input: $input) {
        ///     ...AvailableDatesFields
        ///   }
        /// }
        ///
        /// fragment AvailableDatesFields on AvailableRaceDates {
        ///   datesForMonth
        ///   firstAvailableDate
        ///   minDate
        ///   maxDate
        /// }
        /// </code>
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.GetAvailableRaceDatesInput
 input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Building the request runs FormatInput first. Because this method is async, an
            // ArgumentNullException for a null input is stored in the returned Task and surfaces
            // when the caller awaits it, not at the call.
            global::StrawberryShake.OperationRequest request = CreateRequest(input);


            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context. The executor's result is passed back unchanged.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// <code>
        /// query GetAvailableRaceDates($input: GetAvailableRaceDatesInput!) {
        ///   availableRaceDates(input: $input) {
        ///     ...AvailableDatesFields
        ///   }
        /// }
        ///
        /// fragment AvailableDatesFields on AvailableRaceDates {
        ///   datesForMonth
        ///   firstAvailableDate
        ///   minDate
        ///   maxDate
        /// }
        /// </code>
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetAvailableRaceDatesResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.GetAvailableRaceDatesInput
 input, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Watch is not async, so a null input throws here, at the call itself, before any
            // observable exists or any subscription is made.
            global::StrawberryShake.OperationRequest request = CreateRequest(input);


            // A null strategy is passed straight through, which leaves the choice of execution
            // strategy to the executor.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Turns the typed argument into the formatted variables map, then delegates to the
        /// dictionary overload so both the typed path and the factory path build the request the
        /// same way.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.GetAvailableRaceDatesInput
 input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The key "input" must equal the $input variable name in the operation, otherwise the
            // server receives a variable the query does not declare.
            variables.Add("input", FormatInput(input));

            return CreateRequest(variables);
        }

        /// <summary>
        /// Combines the shared document's hash value, the operation name, the document, the
        /// variables, no extensions and RequestStrategy.Default. The name string must match the
        /// operation name inside Body.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => new global::StrawberryShake.OperationRequest(
            GetAvailableRaceDatesQueryDocument.Instance.Hash.Value,
            "GetAvailableRaceDates",
            GetAvailableRaceDatesQueryDocument.Instance,
            variables,
            null,
            global::StrawberryShake.RequestStrategy.Default);

        /// <summary>
        /// Required argument: unlike the optional GetLocationsInput, a null here throws instead of
        /// being sent as a null variable.
        /// </summary>
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.GetAvailableRaceDatesInput
 value)
        {
            if(value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // Returns the formatter's serialized form of the input object, which is what the
            // variables dictionary carries, rather than the typed object itself.
            return _getAvailableRaceDatesInputFormatter.Format(value);
        }

        /// <summary>
        /// Builds a request directly from a caller-supplied map, skipping FormatInput entirely, so
        /// its values must already be in formatted form and the null check does not apply.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
    /// <summary>
    /// <code>
    /// query GetRaces($input: GetRacesInput!, $skip: Int, $take: Int) {
    ///   races(input: $input, order: [{ start: ASC }], skip: $skip, take: $take) {
    ///     items {
    ///       ...RaceFields
    ///     }
    ///     pageInfo {
    ///       hasNextPage
    ///     }
    ///   }
    /// }
    ///
    /// fragment RaceFields on Race {
    ///   id
    ///   freeCapacity
    ///   maximumCapacity
    ///   start
    ///   end
    ///   difficulty
    ///   lowCapacity
    ///   circuit {
    ///     __typename
    ///     name
    ///     ...on Circuit {
    ///       id
    ///     }
    ///   }
    ///   raceExperiences {
    ///     __typename
    ///     experienceId
    ///     price
    ///   }
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetRacesQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Paired with the GetRaces operation bytes below. CreateRequest sends this value, and the
        /// value must change whenever those bytes change.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash","f06a61b5fc588e085e703ff3dd27c1e8");

/// <summary>
/// The only constructor is private, so Instance below is the single GetRacesQueryDocument.
/// </summary>
private GetRacesQueryDocument() {}

/// <summary>
/// Identifies this operation as a read-only query to IDocument consumers.
/// </summary>
public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// UTF-8 operation text. It declares three variables, which is why CreateRequest fills
        /// exactly the keys input, skip and take.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{113,117,101,114,121,32,71,101,116,82,97,99,101,115,40,36,105,110,112,117,116,58,32,71,101,116,82,97,99,101,115,73,110,112,117,116,33,44,32,36,115,107,105,112,58,32,73,110,116,44,32,36,116,97,107,101,58,32,73,110,116,41,32,123,32,114,97,99,101,115,40,105,110,112,117,116,58,32,36,105,110,112,117,116,44,32,111,114,100,101,114,58,32,91,32,123,32,115,116,97,114,116,58,32,65,83,67,32,125,32,93,44,32,115,107,105,112,58,32,36,115,107,105,112,44,32,116,97,107,101,58,32,36,116,97,107,101,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,105,116,101,109,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,82,97,99,101,70,105,101,108,100,115,32,46,46,46,32,111,110,32,82,97,99,101,32,123,32,105,100,32,125,32,125,32,112,97,103,101,73,110,102,111,32,123,32,95,95,116,121,112,101,110,97,109,101,32,104,97,115,78,101,120,116,80,97,103,101,32,125,32,125,32,125,32,102,114,97,103,109,101,110,116,32,82,97,99,101,70,105,101,108,100,115,32,111,110,32,82,97,99,101,32,123,32,105,100,32,102,114,101,101,67,97,112,97,99,105,116,121,32,109,97,120,105,109,117,109,67,97,112,97,99,105,116,121,32,115,116,97,114,116,32,101,110,100,32,100,105,102,102,105,99,117,108,116,121,32,108,111,119,67,97,112,97,99,105,116,121,32,99,105,114,99,117,105,116,32,123,32,95,95,116,121,112,101,110,97,109,101,32,110,97,109,101,32,46,46,46,32,111,110,32,67,105,114,99,117,105,116,32,123,32,105,100,32,125,32,125,32,114,97,99,101,69,120,112,101,114,105,101,110,99,101,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,101,120,112,101,114,105,101,110,99,101,73,100,32,112,114,105,99,101,32,125,32,125};

        /// <summary>
        /// Gives the text of Body as a string, decoded fresh on each call.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

/// <summary>
/// Shared singleton that GetRacesQuery reads for the hash and for the document it attaches to every
/// request.
/// </summary>
public static GetRacesQueryDocument Instance {get;} = new GetRacesQueryDocument();}
    /// <summary>
    /// <code>
    /// query GetRaces($input: GetRacesInput!, $skip: Int, $take: Int) {
    ///   races(input: $input, order: [{ start: ASC }], skip: $skip, take: $take) {
    ///     items {
    ///       ...RaceFields
    ///     }
    ///     pageInfo {
    ///       hasNextPage
    ///     }
    ///   }
    /// }
    ///
    /// fragment RaceFields on Race {
    ///   id
    ///   freeCapacity
    ///   maximumCapacity
    ///   start
    ///   end
    ///   difficulty
    ///   lowCapacity
    ///   circuit {
    ///     __typename
    ///     name
    ///     ...on Circuit {
    ///       id
    ///     }
    ///   }
    ///   raceExperiences {
    ///     __typename
    ///     experienceId
    ///     price
    ///   }
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetRacesQuery
        : IGetRacesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor typed to IGetRacesResult, which carries out every request this class builds.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IGetRacesResult> _operationExecutor;
        /// <summary>
        /// Formats the required input object, resolved by its GraphQL type name.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _getRacesInputFormatter;
        /// <summary>
        /// One Int formatter serves both skip and take, since both variables share that scalar
        /// type.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;

        /// <summary>
        /// Requires the resolver to know both the GetRacesInput and Int formatters, and looks both
        /// up here rather than on each call.
        /// </summary>
        public GetRacesQuery(global::StrawberryShake.IOperationExecutor<IGetRacesResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Throws immediately when no executor is supplied.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The name string must match the input type the operation declares for $input.
            _getRacesInputFormatter = serializerResolver.GetInputValueFormatter("GetRacesInput");
            // "Int" refers to the GraphQL scalar, not the C# type. Its formatter turns an int into
            // the value placed in the variables map.
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");

        }

/// <summary>
/// Exposes the result interface for callers that create requests through the factory interface.
/// </summary>
global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType  => typeof(IGetRacesResult);

        /// <summary>
        /// <code>
        /// query GetRaces($input: GetRacesInput!, $skip: Int, $take: Int) {
        ///   races(input: $input, order: [{ start: ASC }], skip: $skip, take: $take) {
        ///     items {
        ///       ...RaceFields
        ///     }
        ///     pageInfo {
        ///       hasNextPage
        ///     }
        ///   }
        /// }
        ///
        /// fragment RaceFields on Race {
        ///   id
        ///   freeCapacity
        ///   maximumCapacity
        ///   start
        ///   end
        ///   difficulty
        ///   lowCapacity
        ///   circuit {
        ///     __typename
        ///     name
        ///     ...on Circuit {
        ///       id
        ///     }
        ///   }
        ///   raceExperiences {
        ///     __typename
        ///     experienceId
        ///     price
        ///   }
        /// }
        /// </code>
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.GetRacesInput
 input, global::System.Nullable<int> skip, global::System.Nullable<int> take, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The three arguments are formatted in order input, skip, take. A null input throws
            // inside the returned Task, while null skip or take is allowed and becomes a null
            // variable.
            global::StrawberryShake.OperationRequest request = CreateRequest(input, skip, take);


            // Forwards to the executor with the caller's cancellation token and hands back its
            // result unchanged.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// <code>
        /// query GetRaces($input: GetRacesInput!, $skip: Int, $take: Int) {
        ///   races(input: $input, order: [{ start: ASC }], skip: $skip, take: $take) {
        ///     items {
        ///       ...RaceFields
        ///     }
        ///     pageInfo {
        ///       hasNextPage
        ///     }
        ///   }
        /// }
        ///
        /// fragment RaceFields on Race {
        ///   id
        ///   freeCapacity
        ///   maximumCapacity
        ///   start
        ///   end
        ///   difficulty
        ///   lowCapacity
        ///   circuit {
        ///     __typename
        ///     name
        ///     ...on Circuit {
        ///       id
        ///     }
        ///   }
        ///   raceExperiences {
        ///     __typename
        ///     experienceId
        ///     price
        ///   }
        /// }
        /// </code>
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRacesResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.GetRacesInput
 input, global::System.Nullable<int> skip, global::System.Nullable<int> take, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Runs synchronously, so a null input throws from Watch itself before an observable is
            // returned.
            global::StrawberryShake.OperationRequest request = CreateRequest(input, skip, take);


            // The executor owns the returned observable. The strategy is forwarded as given,
            // including null.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Always adds all three keys, even when skip or take is null, so every request lists the
        /// same variable set.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.GetRacesInput
 input, global::System.Nullable<int> skip, global::System.Nullable<int> take)
        {
            // A fresh map is built for each call, so no request shares variables with another.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // Formats input first, so a null input throws before the skip and take entries are
            // added.
            variables.Add("input", FormatInput(input));
            // Example: skip 20 becomes the Int formatter's output for 20, while skip null becomes
            // an entry whose value is null.
            variables.Add("skip", FormatSkip(skip));
            // Handled exactly like skip. Because Add is used, each key appears once and a repeated
            // key would throw.
            variables.Add("take", FormatTake(take));

            // Hands the completed map to the overload that the factory path also uses.
            return CreateRequest(variables);
        }

        /// <summary>
        /// Request for the GetRaces operation with the given variables, no extensions and the
        /// default request strategy.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => new global::StrawberryShake.OperationRequest(
            GetRacesQueryDocument.Instance.Hash.Value,
            "GetRaces",
            GetRacesQueryDocument.Instance,
            variables,
            null,
            global::StrawberryShake.RequestStrategy.Default);

        /// <summary>
        /// The non-null input check for GetRaces. Only this argument is mandatory.
        /// </summary>
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.GetRacesInput
 value)
        {
            // A null value stops the request from being built at all.
            if(value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // Serializes the input object through the formatter resolved in the constructor.
            return _getRacesInputFormatter.Format(value);
        }

        /// <summary>
        /// Optional paging value: the formatter only runs when a number is present.
        /// </summary>
        private object? FormatSkip(global::System.Nullable<int> value)
        {
            // A nullable int without a value boxes to a null reference, so the line below yields
            // null rather than a boxed empty struct.
            if(!value.HasValue)
            {
                // Keeps the skip key in the map with a null value instead of dropping it.
                return value;
            }

            // Example: skip 40 is passed to the Int formatter as the plain int 40.
            return _intFormatter.Format(value.Value);
        }

        /// <summary>
        /// Same rules as FormatSkip, kept as a separate method for the take variable.
        /// </summary>
        private object? FormatTake(global::System.Nullable<int> value)
        {
            // No value means take is sent as null and the call never reaches the formatter.
            if(!value.HasValue)
            {
                return value;
            }

            // A present value, for example 10, is formatted as an Int the same way as skip.
            return _intFormatter.Format(value.Value);
        }

        /// <summary>
        /// Uses a prebuilt variables map as given. Skip and take are not reformatted and the input
        /// null check is bypassed.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
    /// <summary>
    /// <code>
    /// query GetRace($input: GetRaceInput!) {
    ///   race(input: $input) {
    ///     ...RaceFields
    ///   }
    /// }
    ///
    /// fragment RaceFields on Race {
    ///   id
    ///   freeCapacity
    ///   maximumCapacity
    ///   start
    ///   end
    ///   difficulty
    ///   lowCapacity
    ///   circuit {
    ///     __typename
    ///     name
    ///     ...on Circuit {
    ///       id
    ///     }
    ///   }
    ///   raceExperiences {
    ///     __typename
    ///     experienceId
    ///     price
    ///   }
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetRaceQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Fixed hash for the GetRace operation text, passed by CreateRequest as the first
        /// OperationRequest argument.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash","a9beef5629d94260bae0076365c70639");

/// <summary>
/// Private, so outside code reaches this document only through Instance.
/// </summary>
private GetRaceQueryDocument() {}

/// <summary>
/// Declares the operation kind as Query.
/// </summary>
public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// UTF-8 operation text that takes a single $input variable, matching the one key
        /// CreateRequest adds.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{113,117,101,114,121,32,71,101,116,82,97,99,101,40,36,105,110,112,117,116,58,32,71,101,116,82,97,99,101,73,110,112,117,116,33,41,32,123,32,114,97,99,101,40,105,110,112,117,116,58,32,36,105,110,112,117,116,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,82,97,99,101,70,105,101,108,100,115,32,46,46,46,32,111,110,32,82,97,99,101,32,123,32,105,100,32,125,32,125,32,125,32,102,114,97,103,109,101,110,116,32,82,97,99,101,70,105,101,108,100,115,32,111,110,32,82,97,99,101,32,123,32,105,100,32,102,114,101,101,67,97,112,97,99,105,116,121,32,109,97,120,105,109,117,109,67,97,112,97,99,105,116,121,32,115,116,97,114,116,32,101,110,100,32,100,105,102,102,105,99,117,108,116,121,32,108,111,119,67,97,112,97,99,105,116,121,32,99,105,114,99,117,105,116,32,123,32,95,95,116,121,112,101,110,97,109,101,32,110,97,109,101,32,46,46,46,32,111,110,32,67,105,114,99,117,105,116,32,123,32,105,100,32,125,32,125,32,114,97,99,101,69,120,112,101,114,105,101,110,99,101,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,101,120,112,101,114,105,101,110,99,101,73,100,32,112,114,105,99,101,32,125,32,125};

        /// <summary>
        /// Decodes Body as UTF-8 to show the operation as text.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

/// <summary>
/// One shared document object that every GetRace request refers to.
/// </summary>
public static GetRaceQueryDocument Instance {get;} = new GetRaceQueryDocument();}
    /// <summary>
    /// <code>
    /// query GetRace($input: GetRaceInput!) {
    ///   race(input: $input) {
    ///     ...RaceFields
    ///   }
    /// }
    ///
    /// fragment RaceFields on Race {
    ///   id
    ///   freeCapacity
    ///   maximumCapacity
    ///   start
    ///   end
    ///   difficulty
    ///   lowCapacity
    ///   circuit {
    ///     __typename
    ///     name
    ///     ...on Circuit {
    ///       id
    ///     }
    ///   }
    ///   raceExperiences {
    ///     __typename
    ///     experienceId
    ///     price
    ///   }
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetRaceQuery
        : IGetRaceQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Receives every request this class builds for the single-race query.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IGetRaceResult> _operationExecutor;
        /// <summary>
        /// Formatter for the required race input, looked up once.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _getRaceInputFormatter;

        /// <summary>
        /// Both collaborators are used at construction: the executor is stored and the resolver is
        /// asked for the GetRaceInput formatter.
        /// </summary>
        public GetRaceQuery(global::StrawberryShake.IOperationExecutor<IGetRaceResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor is rejected before the formatter lookup runs.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The type name string has to match the input type the server schema uses for this
            // query.
            _getRaceInputFormatter = serializerResolver.GetInputValueFormatter("GetRaceInput");

        }

/// <summary>
/// Lets factory-based callers see that these requests produce IGetRaceResult.
/// </summary>
global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType  => typeof(IGetRaceResult);

        /// <summary>
        /// <code>
        /// query GetRace($input: GetRaceInput!) {
        ///   race(input: $input) {
        ///     ...RaceFields
        ///   }
        /// }
        ///
        /// fragment RaceFields on Race {
        ///   id
        ///   freeCapacity
        ///   maximumCapacity
        ///   start
        ///   end
        ///   difficulty
        ///   lowCapacity
        ///   circuit {
        ///     __typename
        ///     name
        ///     ...on Circuit {
        ///       id
        ///     }
        ///   }
        ///   raceExperiences {
        ///     __typename
        ///     experienceId
        ///     price
        ///   }
        /// }
        /// </code>
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaceInput
 input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null input fails inside FormatInput. Since the method is async, the exception is
            // stored in the returned Task and appears on await.
            global::StrawberryShake.OperationRequest request = CreateRequest(input);


            // Executes without capturing the caller's context and returns the executor's result as
            // is.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// <code>
        /// query GetRace($input: GetRaceInput!) {
        ///   race(input: $input) {
        ///     ...RaceFields
        ///   }
        /// }
        ///
        /// fragment RaceFields on Race {
        ///   id
        ///   freeCapacity
        ///   maximumCapacity
        ///   start
        ///   end
        ///   difficulty
        ///   lowCapacity
        ///   circuit {
        ///     __typename
        ///     name
        ///     ...on Circuit {
        ///       id
        ///     }
        ///   }
        ///   raceExperiences {
        ///     __typename
        ///     experienceId
        ///     price
        ///   }
        /// }
        /// </code>
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetRaceResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaceInput
 input, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Builds the request before returning, so argument errors surface at this call.
            global::StrawberryShake.OperationRequest request = CreateRequest(input);


            // Returns the executor's observable for this request and strategy.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Produces a one-entry map and delegates to the shared dictionary overload.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaceInput
 input)
        {
            // A new dictionary is built on each call, so requests never share variable state.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // Key name fixed to "input" to match the operation's only variable.
            variables.Add("input", FormatInput(input));

            // The typed path and the factory path converge here.
            return CreateRequest(variables);
        }

        /// <summary>
        /// Packs the GetRace document, its hash value, the name "GetRace" and the variables into a
        /// request with the default strategy.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => new global::StrawberryShake.OperationRequest(
            GetRaceQueryDocument.Instance.Hash.Value,
            "GetRace",
            GetRaceQueryDocument.Instance,
            variables,
            null,
            global::StrawberryShake.RequestStrategy.Default);

        /// <summary>
        /// Throws on null because the operation requires this input.
        /// </summary>
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.GetRaceInput
 value)
        {
            if(value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            // The formatter's output, not the typed object, is what ends up in the variables map.
            return _getRaceInputFormatter.Format(value);
        }

        /// <summary>
        /// Skips FormatInput, so callers must supply an already formatted "input" entry.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
    /// <summary>
    /// <code>
    /// query GetLocations($input: GetLocationsInput) {
    ///   locations(input: $input) {
    ///     ...LocationFields
    ///   }
    /// }
    ///
    /// fragment LocationFields on Location {
    ///   id
    ///   name
    ///   externalBookingUrl
    ///   phoneNumber
    ///   email
    ///   imageUrl
    ///   videoUrl
    ///   sortOrder
    ///   sellerId
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocationsQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Hash for the GetLocations document text, kept alongside Body as a fixed pair.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash","0d3ada7b09809a032af772aa3aa0d675");

/// <summary>
/// Hidden constructor: the single object is Instance.
/// </summary>
private GetLocationsQueryDocument() {}

/// <summary>
/// Marks the document as a query.
/// </summary>
public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// UTF-8 operation text whose $input variable is optional, which is why the query class
        /// accepts a null input.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{113,117,101,114,121,32,71,101,116,76,111,99,97,116,105,111,110,115,40,36,105,110,112,117,116,58,32,71,101,116,76,111,99,97,116,105,111,110,115,73,110,112,117,116,41,32,123,32,108,111,99,97,116,105,111,110,115,40,105,110,112,117,116,58,32,36,105,110,112,117,116,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,76,111,99,97,116,105,111,110,70,105,101,108,100,115,32,46,46,46,32,111,110,32,76,111,99,97,116,105,111,110,32,123,32,105,100,32,125,32,125,32,125,32,102,114,97,103,109,101,110,116,32,76,111,99,97,116,105,111,110,70,105,101,108,100,115,32,111,110,32,76,111,99,97,116,105,111,110,32,123,32,105,100,32,110,97,109,101,32,101,120,116,101,114,110,97,108,66,111,111,107,105,110,103,85,114,108,32,112,104,111,110,101,78,117,109,98,101,114,32,101,109,97,105,108,32,105,109,97,103,101,85,114,108,32,118,105,100,101,111,85,114,108,32,115,111,114,116,79,114,100,101,114,32,115,101,108,108,101,114,73,100,32,125};

        /// <summary>
        /// Converts the stored bytes back to a string on each call.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

/// <summary>
/// Shared document referenced by every GetLocations request.
/// </summary>
public static GetLocationsQueryDocument Instance {get;} = new GetLocationsQueryDocument();}
    /// <summary>
    /// <code>
    /// query GetLocations($input: GetLocationsInput) {
    ///   locations(input: $input) {
    ///     ...LocationFields
    ///   }
    /// }
    ///
    /// fragment LocationFields on Location {
    ///   id
    ///   name
    ///   externalBookingUrl
    ///   phoneNumber
    ///   email
    ///   imageUrl
    ///   videoUrl
    ///   sortOrder
    ///   sellerId
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetLocationsQuery
        : IGetLocationsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor for location requests, held for the lifetime of this query object.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IGetLocationsResult> _operationExecutor;
        /// <summary>
        /// Used only when an input object is actually supplied.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _getLocationsInputFormatter;

        /// <summary>
        /// Resolves the GetLocationsInput formatter up front even though input may be null on every
        /// call.
        /// </summary>
        public GetLocationsQuery(global::StrawberryShake.IOperationExecutor<IGetLocationsResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Null executor is rejected here rather than on first use.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The name must match the optional input type the operation declares.
            _getLocationsInputFormatter = serializerResolver.GetInputValueFormatter("GetLocationsInput");

        }

/// <summary>
/// Result type reported through the factory interface.
/// </summary>
global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType  => typeof(IGetLocationsResult);

        /// <summary>
        /// <code>
        /// query GetLocations($input: GetLocationsInput) {
        ///   locations(input: $input) {
        ///     ...LocationFields
        ///   }
        /// }
        ///
        /// fragment LocationFields on Location {
        ///   id
        ///   name
        ///   externalBookingUrl
        ///   phoneNumber
        ///   email
        ///   imageUrl
        ///   videoUrl
        ///   sortOrder
        ///   sellerId
        /// }
        /// </code>
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocationsInput
? input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Unlike the other queries, a null input is accepted and sent as a null variable, so
            // this call does not throw for it.
            global::StrawberryShake.OperationRequest request = CreateRequest(input);


            // Awaited without capturing the synchronization context. The executor's result is
            // returned directly.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// <code>
        /// query GetLocations($input: GetLocationsInput) {
        ///   locations(input: $input) {
        ///     ...LocationFields
        ///   }
        /// }
        ///
        /// fragment LocationFields on Location {
        ///   id
        ///   name
        ///   externalBookingUrl
        ///   phoneNumber
        ///   email
        ///   imageUrl
        ///   videoUrl
        ///   sortOrder
        ///   sellerId
        /// }
        /// </code>
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocationsResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocationsInput
? input, global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // With a null input the request is still built, with a null "input" entry.
            global::StrawberryShake.OperationRequest request = CreateRequest(input);


            // Returns the executor's observable for this request, using its default strategy when
            // the strategy argument is null.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Always adds the "input" key, even when input is null, so the variable is present with a
        /// null value rather than absent.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocationsInput
? input)
        {
            // Fresh map per request.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // Null input stays null here and a non-null input is serialized.
            variables.Add("input", FormatInput(input));

            // Delegates to the overload that the factory path also uses.
            return CreateRequest(variables);
        }

        /// <summary>
        /// Request for the GetLocations operation, with no extensions and the default strategy.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => new global::StrawberryShake.OperationRequest(
            GetLocationsQueryDocument.Instance.Hash.Value,
            "GetLocations",
            GetLocationsQueryDocument.Instance,
            variables,
            null,
            global::StrawberryShake.RequestStrategy.Default);

        /// <summary>
        /// Optional argument: null passes through unchanged instead of throwing, which is the only
        /// difference from the required-input formatters above.
        /// </summary>
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocationsInput
? value)
        {
            // Example: calling ExecuteAsync(null) reaches this branch and yields a map of {
            // "input": null }.
            if(value is null)
            {
                return value;
            }

            // A supplied input is serialized by the formatter resolved at construction.
            return _getLocationsInputFormatter.Format(value);
        }

        /// <summary>
        /// Builds from a given map with no formatting step, so the values must already be
        /// serialized.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
    /// <summary>
    /// <code>
    /// query GetFeatures {
    ///   features {
    ///     ...FeatureFields
    ///   }
    /// }
    ///
    /// fragment FeatureFields on FeatureFlag {
    ///   name
    ///   enabled
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetFeaturesQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Hash for the parameterless GetFeatures document text.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash","bc1cb2d347f939fd3b783c502a157b1e");

/// <summary>
/// Only Instance creates this document.
/// </summary>
private GetFeaturesQueryDocument() {}

/// <summary>
/// Reports the operation kind as Query.
/// </summary>
public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// UTF-8 operation text with no variable declarations, so no variables map is ever built
        /// for it.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{113,117,101,114,121,32,71,101,116,70,101,97,116,117,114,101,115,32,123,32,102,101,97,116,117,114,101,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,46,46,46,32,70,101,97,116,117,114,101,70,105,101,108,100,115,32,125,32,125,32,102,114,97,103,109,101,110,116,32,70,101,97,116,117,114,101,70,105,101,108,100,115,32,111,110,32,70,101,97,116,117,114,101,70,108,97,103,32,123,32,110,97,109,101,32,101,110,97,98,108,101,100,32,125};

        /// <summary>
        /// Decodes the bytes to the operation text on request.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);

/// <summary>
/// The single GetFeatures document that every request refers to.
/// </summary>
public static GetFeaturesQueryDocument Instance {get;} = new GetFeaturesQueryDocument();}
    /// <summary>
    /// <code>
    /// query GetFeatures {
    ///   features {
    ///     ...FeatureFields
    ///   }
    /// }
    ///
    /// fragment FeatureFields on FeatureFlag {
    ///   name
    ///   enabled
    /// }
    /// </code>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetFeaturesQuery
        : IGetFeaturesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// The only dependency, since this query has no inputs to format.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IGetFeaturesResult> _operationExecutor;


        /// <summary>
        /// Needs no serializer resolver because there are no variables to convert.
        /// </summary>
        public GetFeaturesQuery(global::StrawberryShake.IOperationExecutor<IGetFeaturesResult> operationExecutor)
        {
            // Rejects a missing executor at construction.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));

        }

/// <summary>
/// Lets factory users discover that these requests yield IGetFeaturesResult.
/// </summary>
global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType  => typeof(IGetFeaturesResult);

        /// <summary>
        /// <code>
        /// query GetFeatures {
        ///   features {
        ///     ...FeatureFields
        ///   }
        /// }
        ///
        /// fragment FeatureFields on FeatureFlag {
        ///   name
        ///   enabled
        /// }
        /// </code>
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default)
        {
            // No arguments, so building the request cannot fail on input.
            global::StrawberryShake.OperationRequest request = CreateRequest();


            // Forwards the cancellation token and returns the executor's result unchanged.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// <code>
        /// query GetFeatures {
        ///   features {
        ///     ...FeatureFields
        ///   }
        /// }
        ///
        /// fragment FeatureFields on FeatureFlag {
        ///   name
        ///   enabled
        /// }
        /// </code>
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult>> Watch(global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            // Each Watch call builds a new request object for the same fixed document.
            global::StrawberryShake.OperationRequest request = CreateRequest();


            // Strategy is passed through, including null.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// The parameterless entry point used by both ExecuteAsync and Watch.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            // Passes null because the operation declares no variables.
            return CreateRequest(null);
        }

        /// <summary>
        /// The variables parameter is not read: the request always carries null variables and null
        /// extensions, whatever is passed in.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
            => new global::StrawberryShake.OperationRequest(
            GetFeaturesQueryDocument.Instance.Hash.Value,
            "GetFeatures",
            GetFeaturesQueryDocument.Instance,
            null,
            null,
            global::StrawberryShake.RequestStrategy.Default);

        /// <summary>
        /// Any map supplied here is dropped, because the call goes to the parameterless
        /// CreateRequest, which sends no variables.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest();
    }
}

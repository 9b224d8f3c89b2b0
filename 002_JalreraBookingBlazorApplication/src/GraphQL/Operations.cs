/*
 * Wraps six GraphQL queries as StrawberryShake operations. Each query class turns its arguments
 * into an OperationRequest and passes it to an injected IOperationExecutor, either once through
 * ExecuteAsync or as an observable through Watch. Every request carries a fixed operation name, a
 * singleton document object and that document's hash value as its id, so all requests for one
 * query share one document instance. Queries that take an input object run it through an
 * IInputValueFormatter, resolved once in the constructor, and store the result under the variable
 * key "input"; the other queries send no variables. Each document class holds its body as UTF-8
 * bytes, a literal MD5 hash and the Query kind, and is reachable only through its static Instance.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
#pragma warning disable 612, 618

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetCurrentOrderQuery
        : IGetCurrentOrderQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor that runs every request this class builds. It is set only in the constructor,
        /// so all ExecuteAsync and Watch calls on one instance go through the same executor.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult> _operationExecutor;

        /// <summary>
        /// The executor is the only state, so one instance can serve any number of calls.
        /// </summary>
        public GetCurrentOrderQuery(
            global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult> operationExecutor)
        {
            // A null executor fails here with ArgumentNullException. Without this check it would
            // surface later as a NullReferenceException inside ExecuteAsync or Watch.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        /// <summary>
        /// Explicit interface member, visible only through IOperationRequestFactory. It reports the
        /// result interface, so code that holds just the factory knows which type the executor
        /// produces.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult);

        /// <summary>
        /// One-shot execution: builds a fresh request, awaits the executor and returns its result.
        /// The cancellation token is forwarded unchanged to the executor.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default)
        {
            // This query takes no arguments, so every call builds an identical request and nothing
            // is cached between calls.
            var request = CreateRequest();

            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context. Nothing runs after the await except returning the result.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns an observable of results instead of a single task. The request is built at the
        /// Watch call. Strategy stays null unless the caller passes an ExecutionStrategy, which
        /// leaves the choice to the executor.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetCurrentOrderResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest();

            // Subscribing and delivering results are the executor's work; this method only
            // supplies the request.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Parameterless overload used by ExecuteAsync, Watch and the factory Create. It forwards
        /// null, so the request carries no variables.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            return CreateRequest(null);
        }

        /// <summary>
        /// The one place where the request is assembled, which keeps the id, name and document
        /// consistent across every entry point.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object>? variables)
        {
            // Arguments in order are the document hash value as id, the operation name, the shared
            // document instance and the variables, which are null on every path into this class.
            return new global::StrawberryShake.OperationRequest(
                GetCurrentOrderQueryDocument.Instance.Hash.Value,
                "GetCurrentOrder",
                GetCurrentOrderQueryDocument.Instance,
                variables);
        }

        /// <summary>
        /// Factory entry point. The variables argument is ignored and the request is rebuilt with
        /// no variables, so it matches what ExecuteAsync and Watch send.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest();
        }
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetProductsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Literal hash made of an algorithm name and a value. GetProductsQuery uses Hash.Value as
        /// the request id, and because the value is fixed text it does not change when Body is
        /// edited.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "d99ce42da8daed61e24b0021e8bd7b3d");

        /// <summary>
        /// Private constructor, so the static Instance below is the only object of this type and
        /// every GetProducts request points at it.
        /// </summary>
        private GetProductsQueryDocument()
        {
        }

        /// <summary>
        /// Marks the document as a query rather than a mutation or subscription.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Exposes the body bytes as a read-only span, so callers can read them but cannot write
        /// through it. ToString decodes these same bytes as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => 
            new byte[]
            {
                0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x73, 
                0x28, 0x24, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x47, 0x65, 0x74, 0x50, 0x72, 0x6f, 0x64, 0x75, 
                0x63, 0x74, 0x73, 0x49, 0x6e, 0x70, 0x75, 0x74, 0x21, 0x29, 0x20, 0x7b, 0x20, 0x70, 0x72, 0x6f, 0x64, 
                0x75, 0x63, 0x74, 0x73, 0x28, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x24, 0x69, 0x6e, 0x70, 0x75, 
                0x74, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x2e, 
                0x2e, 0x2e, 0x20, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x46, 0x69, 0x65, 0x6c, 0x64, 0x73, 0x20, 
                0x2e, 0x2e, 0x2e, 0x20, 0x6f, 0x6e, 0x20, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x20, 0x7b, 0x20, 
                0x69, 0x64, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x66, 0x72, 0x61, 0x67, 0x6d, 0x65, 0x6e, 0x74, 
                0x20, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x46, 0x69, 0x65, 0x6c, 0x64, 0x73, 0x20, 0x6f, 0x6e, 
                0x20, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x20, 0x7b, 0x20, 0x69, 0x64, 0x20, 0x6b, 0x65, 0x79, 
                0x20, 0x69, 0x6d, 0x61, 0x67, 0x65, 0x55, 0x72, 0x6c, 0x20, 0x70, 0x72, 0x69, 0x63, 0x65, 0x20, 0x6d, 
                0x61, 0x78, 0x41, 0x6d, 0x6f, 0x75, 0x6e, 0x74, 0x20, 0x6c, 0x6f, 0x63, 0x61, 0x74, 0x69, 0x6f, 0x6e, 
                0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x73, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 
                0x6e, 0x61, 0x6d, 0x65, 0x20, 0x70, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x56, 0x61, 0x72, 0x69, 0x61, 
                0x6e, 0x74, 0x49, 0x64, 0x20, 0x6c, 0x6f, 0x63, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x49, 0x64, 0x20, 0x2e, 
                0x2e, 0x2e, 0x20, 0x6f, 0x6e, 0x20, 0x4c, 0x6f, 0x63, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x50, 0x72, 0x6f, 
                0x64, 0x75, 0x63, 0x74, 0x20, 0x7b, 0x20, 0x69, 0x64, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x65, 0x78, 0x70, 
                0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x73, 0x20, 0x7b, 
                0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x65, 0x78, 0x70, 0x65, 0x72, 
                0x69, 0x65, 0x6e, 0x63, 0x65, 0x49, 0x64, 0x20, 0x2e, 0x2e, 0x2e, 0x20, 0x6f, 0x6e, 0x20, 0x45, 0x78, 
                0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x50, 0x72, 0x6f, 0x64, 0x75, 0x63, 0x74, 0x20, 0x7b, 
                0x20, 0x69, 0x64, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x7d
            };

        /// <summary>
        /// Gives the body as text by decoding it as UTF-8.
        /// </summary>
        public override string ToString()
        {
            // ToArray copies the span into a new array because this GetString overload takes a
            // byte[]; each call produces a new string.
            return global::System.Text.Encoding.UTF8.GetString(Body.ToArray());
        }

        /// <summary>
        /// Created once, when the type is first used, and then shared. The property has no setter,
        /// so the instance cannot be replaced.
        /// </summary>
        public static GetProductsQueryDocument Instance { get; } = new GetProductsQueryDocument();
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetProductsQuery
        : IGetProductsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor typed to IGetProductsResult. The requests it receives already hold the
        /// formatted input in their variables.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult> _operationExecutor;
        /// <summary>
        /// Formatter for GetProductsInput values. It is resolved once in the constructor and reused
        /// by every FormatInput call.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _getProductsInputFormatter;

        /// <summary>
        /// Needs both an executor and a serializer resolver. Only the executor is null-checked; the
        /// resolver is used at once to look up the input formatter and is not kept.
        /// </summary>
        public GetProductsQuery(
            global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws ArgumentNullException naming operationExecutor, before the
            // formatter lookup runs.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Looks up the formatter by the type name "GetProductsInput", which must match the
            // name the resolver knows it by.
            _getProductsInputFormatter = serializerResolver.GetInputValueFormatter("GetProductsInput");
        }

        /// <summary>
        /// Result type reported to IOperationRequestFactory consumers.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult);

        /// <summary>
        /// Formats the input into a request, then awaits the executor. Because the method is async,
        /// a null input's ArgumentNullException ends up on the returned task rather than being
        /// thrown at the call.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Formatting happens before the executor is called, so if the input is null or the
            // formatter throws, no request reaches the executor.
            var request = CreateRequest(input);

            // The cancellation token reaches only the executor. The formatting step above does not
            // observe it.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Watch is not async, so a null input throws ArgumentNullException straight from this
        /// call, before any observable is returned.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetProductsResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsInput input, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // Formatting runs once here, at the Watch call, not when a subscriber attaches.
            var request = CreateRequest(input);

            // A null strategy leaves the choice of execution strategy to the executor.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Puts the single input under the key "input" and delegates to the dictionary overload.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsInput input)
        {
            // A new dictionary for each request, so no two requests share a variables collection.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // FormatInput runs before Add, so a null input throws before the dictionary gets an
            // entry. The key cannot collide because the dictionary is new and gets only this
            // entry.
            variables.Add("input", FormatInput(input));

            // The Dictionary is passed as an IReadOnlyDictionary; the request does not mutate it.
            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by the typed overload and the factory Create. It builds the request from whatever
        /// variables it is given, without checking them.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The id is the document's hash value, the name is "GetProducts" and the document is
            // the shared singleton.
            return new global::StrawberryShake.OperationRequest(
                GetProductsQueryDocument.Instance.Hash.Value,
                "GetProducts",
                GetProductsQueryDocument.Instance,
                variables);
        }

        /// <summary>
        /// Null guard plus formatting. The value returned by the formatter, not the input object
        /// itself, is what goes into the variables.
        /// </summary>
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.GetProductsInput value)
        {
            // Null is rejected here, before the formatter is called. The exception names the
            // parameter "value", not "input".
            if(value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
        
            // Returns whatever the formatter produces for this input; the signature allows null.
            return _getProductsInputFormatter.Format(value);
        }

        /// <summary>
        /// Unlike the typed path, the variables given here go into the request as they are.
        /// FormatInput is skipped, so no null check or formatting is applied.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetPaymentMethodsQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Literal hash whose value GetPaymentMethodsQuery sends as the request id. It is not
        /// computed from Body, so the two do not change together.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "ec9a9afa16754acbeb7d1ca0a1fa9887");

        /// <summary>
        /// Hidden constructor, so Instance is the only object of this type.
        /// </summary>
        private GetPaymentMethodsQueryDocument()
        {
        }

        /// <summary>
        /// Kind is fixed to Query for this document.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Body bytes as a read-only span. This is the same data ToString turns into text.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => 
            new byte[]
            {
                0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x50, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74, 0x4d, 
                0x65, 0x74, 0x68, 0x6f, 0x64, 0x73, 0x20, 0x7b, 0x20, 0x70, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74, 0x4d, 
                0x65, 0x74, 0x68, 0x6f, 0x64, 0x73, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 
                0x6d, 0x65, 0x20, 0x2e, 0x2e, 0x2e, 0x20, 0x50, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74, 0x4d, 0x65, 0x74, 
                0x68, 0x6f, 0x64, 0x46, 0x69, 0x65, 0x6c, 0x64, 0x73, 0x20, 0x2e, 0x2e, 0x2e, 0x20, 0x6f, 0x6e, 0x20, 
                0x50, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74, 0x4d, 0x65, 0x74, 0x68, 0x6f, 0x64, 0x20, 0x7b, 0x20, 0x69, 
                0x64, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x66, 0x72, 0x61, 0x67, 0x6d, 0x65, 0x6e, 0x74, 0x20, 
                0x50, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74, 0x4d, 0x65, 0x74, 0x68, 0x6f, 0x64, 0x46, 0x69, 0x65, 0x6c, 
                0x64, 0x73, 0x20, 0x6f, 0x6e, 0x20, 0x50, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74, 0x4d, 0x65, 0x74, 0x68, 
                0x6f, 0x64, 0x20, 0x7b, 0x20, 0x69, 0x64, 0x20, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x7d
            };

        /// <summary>
        /// Text form of Body, decoded as UTF-8.
        /// </summary>
        public override string ToString()
        {
            // The span has to be copied to an array for this Encoding overload, so each call
            // allocates both an array and a string.
            return global::System.Text.Encoding.UTF8.GetString(Body.ToArray());
        }

        /// <summary>
        /// Single shared document. Every GetPaymentMethods request references this object.
        /// </summary>
        public static GetPaymentMethodsQueryDocument Instance { get; } = new GetPaymentMethodsQueryDocument();
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetPaymentMethodsQuery
        : IGetPaymentMethodsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor for IGetPaymentMethodsResult and the only field, since this query has no input
        /// to format.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult> _operationExecutor;

        /// <summary>
        /// Takes only an executor; with no input type there is no serializer resolver to consult.
        /// </summary>
        public GetPaymentMethodsQuery(
            global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult> operationExecutor)
        {
            // A null executor throws ArgumentNullException here rather than failing on the first
            // execution.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        /// <summary>
        /// Tells factory consumers that results are IGetPaymentMethodsResult.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult);

        /// <summary>
        /// Takes only a cancellation token, because the query has no arguments.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The request is rebuilt on each call; with no variables it is the same every time.
            var request = CreateRequest();

            // Awaits the executor and returns its result as is.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Observable form of the query; the request is fixed before the observable is returned.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentMethodsResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest();

            // The strategy is passed through untouched; null means the caller chose none.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Used by ExecuteAsync, Watch and the factory Create; passing null means no variables are
        /// sent.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            return CreateRequest(null);
        }

        /// <summary>
        /// Assembles the request from the GetPaymentMethods document singleton and its hash.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object>? variables)
        {
            // Hash value first as the id, then the name "GetPaymentMethods", the document and the
            // null variables.
            return new global::StrawberryShake.OperationRequest(
                GetPaymentMethodsQueryDocument.Instance.Hash.Value,
                "GetPaymentMethods",
                GetPaymentMethodsQueryDocument.Instance,
                variables);
        }

        /// <summary>
        /// Discards the incoming variables and returns the same variable-free request the public
        /// methods build.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest();
        }
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetPaymentResultQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Hash for the payment-result document; its value becomes the request id in
        /// GetPaymentResultQuery.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "22f7a9a89a0668f42de9ce8a32853e7b");

        /// <summary>
        /// Private, so the type exists only as Instance.
        /// </summary>
        private GetPaymentResultQueryDocument()
        {
        }

        /// <summary>
        /// Declares this document as a query.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// The stored body, exposed read-only; decoding it as UTF-8 gives the text ToString
        /// returns.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => 
            new byte[]
            {
                0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x50, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74, 0x52, 
                0x65, 0x73, 0x75, 0x6c, 0x74, 0x28, 0x24, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x47, 0x65, 0x74, 
                0x50, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74, 0x52, 0x65, 0x73, 0x75, 0x6c, 0x74, 0x49, 0x6e, 0x70, 0x75, 
                0x74, 0x21, 0x29, 0x20, 0x7b, 0x20, 0x70, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74, 0x52, 0x65, 0x73, 0x75, 
                0x6c, 0x74, 0x28, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x24, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x29, 
                0x20, 0x7d
            };

        /// <summary>
        /// Converts Body to a string via UTF-8.
        /// </summary>
        public override string ToString()
        {
            // ToArray makes a copy of the span's bytes for GetString on every call.
            return global::System.Text.Encoding.UTF8.GetString(Body.ToArray());
        }

        /// <summary>
        /// Lazily created on first use of the type and shared by every GetPaymentResult request.
        /// </summary>
        public static GetPaymentResultQueryDocument Instance { get; } = new GetPaymentResultQueryDocument();
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetPaymentResultQuery
        : IGetPaymentResultQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor typed to IGetPaymentResultResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult> _operationExecutor;
        /// <summary>
        /// Formatter for GetPaymentResultInput, looked up once by name and reused for every
        /// request.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _getPaymentResultInputFormatter;

        /// <summary>
        /// The resolver is used only inside this constructor; the formatter it returns is the only
        /// thing kept from it.
        /// </summary>
        public GetPaymentResultQuery(
            global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws ArgumentNullException naming operationExecutor, before the
            // formatter lookup.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The string "GetPaymentResultInput" selects the formatter and must match the name
            // under which the resolver has it.
            _getPaymentResultInputFormatter = serializerResolver.GetInputValueFormatter("GetPaymentResultInput");
        }

        /// <summary>
        /// Reports IGetPaymentResultResult as the result type to IOperationRequestFactory callers.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult);

        /// <summary>
        /// Async, so a null input's ArgumentNullException shows up when the returned task is
        /// awaited, not at the call.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds the request, including formatting, before the executor sees anything.
            var request = CreateRequest(input);

            // Only the executor receives the cancellation token.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Throws ArgumentNullException immediately for a null input, because Watch runs
        /// CreateRequest synchronously.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPaymentResultResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultInput input, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // The input is formatted now, when Watch is called.
            var request = CreateRequest(input);

            // The executor decides how results are produced when strategy is null.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Wraps the formatted input in a one-entry dictionary keyed "input".
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultInput input)
        {
            // A fresh dictionary for each call, so requests never share variables.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // FormatInput throws on null before Add runs; the key is unique because this is the
            // only entry.
            variables.Add("input", FormatInput(input));

            // Hands the one-entry dictionary to the overload that builds the request.
            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by the typed path and the factory Create; it does not inspect the variables.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The request id is the payment-result document's hash value and the name is
            // "GetPaymentResult".
            return new global::StrawberryShake.OperationRequest(
                GetPaymentResultQueryDocument.Instance.Hash.Value,
                "GetPaymentResult",
                GetPaymentResultQueryDocument.Instance,
                variables);
        }

        /// <summary>
        /// Rejects null, then returns the formatter's output for the input.
        /// </summary>
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.GetPaymentResultInput value)
        {
            // The guard keeps null away from the formatter; the exception's parameter name is
            // "value".
            if(value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
        
            // The formatter's result, not the GetPaymentResultInput object, is what goes into the
            // request variables.
            return _getPaymentResultInputFormatter.Format(value);
        }

        /// <summary>
        /// The caller's variables reach the request unformatted and unchecked, skipping
        /// FormatInput.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetPersonalizationTokenQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Fixed hash whose value becomes the id of GetPersonalizationToken requests.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "04479dfe364b5f67c2a41ed82a6ca0f1");

        /// <summary>
        /// No outside construction; Instance is the only object.
        /// </summary>
        private GetPersonalizationTokenQueryDocument()
        {
        }

        /// <summary>
        /// The operation kind is Query.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// Body bytes behind a read-only span; ToString decodes them as UTF-8.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => 
            new byte[]
            {
                0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x50, 0x65, 0x72, 0x73, 0x6f, 0x6e, 0x61, 0x6c, 
                0x69, 0x7a, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x54, 0x6f, 0x6b, 0x65, 0x6e, 0x20, 0x7b, 0x20, 0x6f, 0x72, 
                0x64, 0x65, 0x72, 0x50, 0x65, 0x72, 0x73, 0x6f, 0x6e, 0x61, 0x6c, 0x69, 0x7a, 0x61, 0x74, 0x69, 0x6f, 
                0x6e, 0x54, 0x6f, 0x6b, 0x65, 0x6e, 0x20, 0x7d
            };

        /// <summary>
        /// UTF-8 text of Body.
        /// </summary>
        public override string ToString()
        {
            // Copies the span to an array, then decodes it; the copy is needed because GetString
            // is given a byte[].
            return global::System.Text.Encoding.UTF8.GetString(Body.ToArray());
        }

        /// <summary>
        /// Shared singleton used by every GetPersonalizationTokenQuery request.
        /// </summary>
        public static GetPersonalizationTokenQueryDocument Instance { get; } = new GetPersonalizationTokenQueryDocument();
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetPersonalizationTokenQuery
        : IGetPersonalizationTokenQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Sole dependency; this query sends no variables, so no formatter is needed.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult> _operationExecutor;

        /// <summary>
        /// Constructed from an executor alone.
        /// </summary>
        public GetPersonalizationTokenQuery(
            global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult> operationExecutor)
        {
            // Fails fast with ArgumentNullException on a null executor.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        /// <summary>
        /// Result type exposed through IOperationRequestFactory.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult);

        /// <summary>
        /// Executes once with no arguments apart from the cancellation token.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds the variable-free request.
            var request = CreateRequest();

            // Awaits the executor without capturing the synchronization context and returns its
            // result.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Observable variant that uses the same variable-free request.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetPersonalizationTokenResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            var request = CreateRequest();

            // The executor owns subscription; a null strategy is passed through as is.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Passes null on to the overload below, so the request has no variables.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            return CreateRequest(null);
        }

        /// <summary>
        /// Builds the request from the GetPersonalizationToken document singleton.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object>? variables)
        {
            // Id from the hash value, then the name "GetPersonalizationToken", the document and
            // null variables.
            return new global::StrawberryShake.OperationRequest(
                GetPersonalizationTokenQueryDocument.Instance.Hash.Value,
                "GetPersonalizationToken",
                GetPersonalizationTokenQueryDocument.Instance,
                variables);
        }

        /// <summary>
        /// Ignores the supplied variables and builds the same request as ExecuteAsync.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest();
        }
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetExperiencesQueryDocument
        : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Literal hash for the experiences document; GetExperiencesQuery sends its value as the
        /// request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "9197cc88d10db7cbe962a6b402144521");

        /// <summary>
        /// Private; Instance is the single object of this type.
        /// </summary>
        private GetExperiencesQueryDocument()
        {
        }

        /// <summary>
        /// Query is the only kind this document reports.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        /// <summary>
        /// The largest body in this group, held as UTF-8 bytes behind a read-only span; only
        /// ToString turns it into text.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => 
            new byte[]
            {
                0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x45, 0x78, 0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 
                0x63, 0x65, 0x73, 0x28, 0x24, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x47, 0x65, 0x74, 0x45, 0x78, 
                0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x73, 0x49, 0x6e, 0x70, 0x75, 0x74, 0x21, 0x29, 0x20, 
                0x7b, 0x20, 0x65, 0x78, 0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x73, 0x28, 0x69, 0x6e, 0x70, 
                0x75, 0x74, 0x3a, 0x20, 0x24, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x2c, 0x20, 0x74, 0x61, 0x6b, 0x65, 0x3a, 
                0x20, 0x31, 0x30, 0x30, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 
                0x65, 0x20, 0x69, 0x74, 0x65, 0x6d, 0x73, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 
                0x61, 0x6d, 0x65, 0x20, 0x2e, 0x2e, 0x2e, 0x20, 0x45, 0x78, 0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 
                0x65, 0x46, 0x69, 0x65, 0x6c, 0x64, 0x73, 0x20, 0x2e, 0x2e, 0x2e, 0x20, 0x6f, 0x6e, 0x20, 0x45, 0x78, 
                0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x20, 0x7b, 0x20, 0x69, 0x64, 0x20, 0x7d, 0x20, 0x7d, 
                0x20, 0x7d, 0x20, 0x7d, 0x20, 0x66, 0x72, 0x61, 0x67, 0x6d, 0x65, 0x6e, 0x74, 0x20, 0x45, 0x78, 0x70, 0x65, 0x72, 
                0x69, 0x65, 0x6e, 0x63, 0x65, 0x46, 0x69, 0x65, 0x6c, 0x64, 0x73, 0x20, 0x6f, 0x6e, 0x20, 0x45, 0x78, 
                0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x20, 0x7b, 0x20, 0x69, 0x64, 0x20, 0x76, 0x69, 0x76, 
                0x65, 0x6e, 0x75, 0x54, 0x69, 0x63, 0x6b, 0x65, 0x74, 0x54, 0x79, 0x70, 0x65, 0x4e, 0x61, 0x6d, 0x65, 
                0x20, 0x70, 0x72, 0x69, 0x63, 0x65, 0x20, 0x74, 0x68, 0x75, 0x6d, 0x62, 0x6e, 0x61, 0x69, 0x6c, 0x49, 
                0x6d, 0x61, 0x67, 0x65, 0x55, 0x72, 0x6c, 0x20, 0x62, 0x61, 0x6e, 0x6e, 0x65, 0x72, 0x49, 0x6d, 0x61, 
                0x67, 0x65, 0x55, 0x72, 0x6c, 0x20, 0x6f, 0x70, 0x74, 0x69, 0x6f, 0x6e, 0x73, 0x49, 0x63, 0x6f, 0x6e, 
                0x73, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x2e, 0x2e, 
                0x2e, 0x20, 0x45, 0x78, 0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x49, 0x63, 0x6f, 0x6e, 0x46, 
                0x69, 0x65, 0x6c, 0x64, 0x73, 0x20, 0x7d, 0x20, 0x69, 0x6e, 0x66, 0x6f, 0x49, 0x63, 0x6f, 0x6e, 0x73, 
                0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x2e, 0x2e, 0x2e, 
                0x20, 0x45, 0x78, 0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x49, 0x63, 0x6f, 0x6e, 0x46, 0x69, 
                0x65, 0x6c, 0x64, 0x73, 0x20, 0x7d, 0x20, 0x66, 0x61, 0x71, 0x49, 0x74, 0x65, 0x6d, 0x73, 0x20, 0x61, 
                0x74, 0x6d, 0x6f, 0x73, 0x70, 0x68, 0x65, 0x72, 0x65, 0x49, 0x6d, 0x61, 0x67, 0x65, 0x73, 0x20, 0x73, 
                0x6f, 0x72, 0x74, 0x4f, 0x72, 0x64, 0x65, 0x72, 0x20, 0x68, 0x61, 0x73, 0x44, 0x69, 0x66, 0x66, 0x69, 
                0x63, 0x75, 0x6c, 0x74, 0x79, 0x20, 0x67, 0x72, 0x6f, 0x75, 0x70, 0x73, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 
                0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x2e, 0x2e, 0x2e, 0x20, 0x45, 0x78, 0x70, 0x65, 
                0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x47, 0x72, 0x6f, 0x75, 0x70, 0x46, 0x69, 0x65, 0x6c, 0x64, 0x73, 
                0x20, 0x2e, 0x2e, 0x2e, 0x20, 0x6f, 0x6e, 0x20, 0x45, 0x78, 0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 
                0x65, 0x47, 0x72, 0x6f, 0x75, 0x70, 0x20, 0x7b, 0x20, 0x69, 0x64, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x61, 
                0x6c, 0x73, 0x6f, 0x53, 0x68, 0x6f, 0x77, 0x45, 0x78, 0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 
                0x49, 0x64, 0x20, 0x7d, 0x20, 0x66, 0x72, 0x61, 0x67, 0x6d, 0x65, 0x6e, 0x74, 0x20, 0x45, 0x78, 0x70, 
                0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x49, 0x63, 0x6f, 0x6e, 0x46, 0x69, 0x65, 0x6c, 0x64, 0x73, 
                0x20, 0x6f, 0x6e, 0x20, 0x45, 0x78, 0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x49, 0x63, 0x6f, 
                0x6e, 0x20, 0x7b, 0x20, 0x6b, 0x65, 0x79, 0x20, 0x69, 0x63, 0x6f, 0x6e, 0x20, 0x7d, 0x20, 0x66, 0x72, 
                0x61, 0x67, 0x6d, 0x65, 0x6e, 0x74, 0x20, 0x45, 0x78, 0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 
                0x47, 0x72, 0x6f, 0x75, 0x70, 0x46, 0x69, 0x65, 0x6c, 0x64, 0x73, 0x20, 0x6f, 0x6e, 0x20, 0x45, 0x78, 
                0x70, 0x65, 0x72, 0x69, 0x65, 0x6e, 0x63, 0x65, 0x47, 0x72, 0x6f, 0x75, 0x70, 0x20, 0x7b, 0x20, 0x69, 
                0x64, 0x20, 0x73, 0x6f, 0x72, 0x74, 0x4f, 0x72, 0x64, 0x65, 0x72, 0x20, 0x69, 0x6d, 0x61, 0x67, 0x65, 
                0x20, 0x76, 0x69, 0x73, 0x69, 0x62, 0x6c, 0x65, 0x20, 0x6d, 0x6f, 0x62, 0x69, 0x6c, 0x65, 0x49, 0x6d, 
                0x61, 0x67, 0x65, 0x20, 0x7d
            };

        /// <summary>
        /// Returns Body decoded as UTF-8.
        /// </summary>
        public override string ToString()
        {
            // The span is copied with ToArray before decoding, which costs one array and one
            // string per call.
            return global::System.Text.Encoding.UTF8.GetString(Body.ToArray());
        }

        /// <summary>
        /// Initialized once and shared by every GetExperiences request.
        /// </summary>
        public static GetExperiencesQueryDocument Instance { get; } = new GetExperiencesQueryDocument();
    }
}
#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetExperiencesQuery
        : IGetExperiencesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Executor typed to IGetExperiencesResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult> _operationExecutor;
        /// <summary>
        /// Formatter for GetExperiencesInput, resolved once in the constructor and used by
        /// FormatInput.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _getExperiencesInputFormatter;

        /// <summary>
        /// Takes the executor and a resolver; the resolver serves only to fetch the input formatter
        /// here.
        /// </summary>
        public GetExperiencesQuery(
            global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor throws ArgumentNullException before the formatter is looked up.
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The formatter is selected by the name "GetExperiencesInput", which must be one the
            // resolver knows.
            _getExperiencesInputFormatter = serializerResolver.GetInputValueFormatter("GetExperiencesInput");
        }

        /// <summary>
        /// Advertises IGetExperiencesResult as the result type for factory-based callers.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType { get; } =
            typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult);

        /// <summary>
        /// Formats the input and awaits the executor; because the method is async, a null input
        /// faults the returned task.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiencesInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Formatting finishes before the executor is called, so a formatting failure sends
            // nothing.
            var request = CreateRequest(input);

            // The cancellation token is forwarded only to the executor.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Unlike ExecuteAsync, this throws ArgumentNullException straight away for a null input.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetExperiencesResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiencesInput input, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // The request, with its formatted input, is built when Watch is called.
            var request = CreateRequest(input);

            // The strategy goes to the executor unchanged.
            return _operationExecutor.Watch(request, strategy);
        }

        /// <summary>
        /// Places the formatted input under the key "input" in a new dictionary.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiencesInput input)
        {
            // New dictionary for each request.
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The entry is added only after FormatInput succeeds; a null input throws first.
            variables.Add("input", FormatInput(input));

            // Delegates to the overload that assembles the request.
            return CreateRequest(variables);
        }

        /// <summary>
        /// Used by both the typed path and the factory Create, with no checks on the variables.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // The request id is the experiences document's hash value, with the name
            // "GetExperiences" and the shared document.
            return new global::StrawberryShake.OperationRequest(
                GetExperiencesQueryDocument.Instance.Hash.Value,
                "GetExperiences",
                GetExperiencesQueryDocument.Instance,
                variables);
        }

        /// <summary>
        /// Null guard, then the formatter converts the input into its variable form.
        /// </summary>
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.GetExperiencesInput value)
        {
            // Null never reaches the formatter; the exception names the parameter "value".
            if(value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
        
            // The formatter's output, which may be null, becomes the value stored under "input".
            return _getExperiencesInputFormatter.Format(value);
        }

        /// <summary>
        /// Variables from the factory caller bypass FormatInput and are used as they are.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }
}
#nullable restore

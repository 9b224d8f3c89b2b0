namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Process-wide document for the AbortOrder mutation, reached through Instance because the
    /// constructor is private.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AbortOrderMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Passed as the request id, so it must stay in step with the bytes in Body.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "8e2375ad84e826f46020881c04f263c0");
        
        private AbortOrderMutationDocument()
        {
        }
        
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;
        
        /// <summary>
        /// A new array is allocated on every read of Body and on every ToString call.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                0x6D, 0x75, 0x74, 0x61, 0x74, 0x69, 0x6F, 0x6E, 0x20, 0x41, 0x62, 0x6F, 0x72, 0x74, 0x4F, 0x72, 
                0x64, 0x65, 0x72, 0x20, 0x7B, 0x20, 0x6F, 0x72, 0x64, 0x65, 0x72, 0x73, 0x20, 0x7B, 0x20, 0x5F, 
                0x5F, 0x74, 0x79, 0x70, 0x65, 0x6E, 0x61, 0x6D, 0x65, 0x20, 0x61, 0x62, 0x6F, 0x72, 0x74, 0x4F, 
                0x72, 0x64, 0x65, 0x72, 0x20, 0x7D, 0x20, 0x7D
            };
        
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
        
        public static AbortOrderMutationDocument Instance { get; } = new AbortOrderMutationDocument();
    }
}
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Cancels the current order. No input type or serializer resolver is involved, because the
    /// request never carries variables.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class AbortOrderMutation : global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderMutation,global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult> _operationExecutor;
        
        public AbortOrderMutation(global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult> operationExecutor)
        {
            if (operationExecutor is null)
            {
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            }
            this._operationExecutor = operationExecutor;
        }
        
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult);
        
        /// <summary>
        /// Executes the operation.
        /// </summary>
        /// <returns>
        /// Returns the result of the operation.
        /// </returns>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The same parameterless request is built on every call, so repeated calls send
            // identical requests.
            global::StrawberryShake.OperationRequest request = this.CreateRequest();
            return
                await this._operationExecutor
                    .ExecuteAsync(request, cancellationToken)
                        .ConfigureAwait(false);
        }
        
        /// <summary>
        /// Watches the operation result.
        /// </summary>
        /// <returns>
        /// Returns the operation result.
        /// </returns>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            global::StrawberryShake.OperationRequest request = this.CreateRequest();
            return this._operationExecutor.Watch(request, strategy);
        }
        
        /// <summary>
        /// Passing default gives a null variable map, not an empty dictionary.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            return CreateRequest(default);
        }
        
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: global::Jalrera.Booking.Blazor.Application.GraphQL.AbortOrderMutationDocument.Instance.Hash.Value,
                name: "AbortOrder",
                document: global::Jalrera.Booking.Blazor.Application.GraphQL.AbortOrderMutationDocument.Instance,
                variables: variables);
        }
        
        /// <summary>
        /// Ignores the variables passed in and always builds the parameterless request, so any
        /// entries in the map are dropped.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest();
    }
}
#if false // doubled copy of IAbortOrderMutation; the one deriving from IOperationRequestFactory is built
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Unlike the other mutations here, neither member takes an input. Only the cancellation token
    /// and the execution strategy can be passed.
    /// </summary>
    public interface IAbortOrderMutation
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default);
        
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IAbortOrderResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
#endif

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Process-wide document for the StartPayment mutation. Body holds the UTF-8 text of the
    /// GraphQL document, and Hash identifies that text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class StartPaymentMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// This value becomes the request id, so it has to describe exactly the bytes in Body.
        /// Changing one without the other makes the id name a different document.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "62d71b7517b599bc482540759dcd78c9");
        
        /// <summary>
        /// Private, so Instance is the only object of this type.
        /// </summary>
        private StartPaymentMutationDocument()
        {
        }
        
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;
        
        /// <summary>
        /// The getter builds a new array on every read, so each access to Body and each ToString
        /// call allocates a fresh copy.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                0x6D, 0x75, 0x74, 0x61, 0x74, 0x69, 0x6F, 0x6E, 0x20, 0x53, 0x74, 0x61, 0x72, 0x74, 0x50, 0x61, 
                0x79, 0x6D, 0x65, 0x6E, 0x74, 0x28, 0x24, 0x69, 0x6E, 0x70, 0x75, 0x74, 0x3A, 0x20, 0x53, 0x74, 
                0x61, 0x72, 0x74, 0x50, 0x61, 0x79, 0x6D, 0x65, 0x6E, 0x74, 0x49, 0x6E, 0x70, 0x75, 0x74, 0x21, 
                0x29, 0x20, 0x7B, 0x20, 0x6F, 0x72, 0x64, 0x65, 0x72, 0x73, 0x20, 0x7B, 0x20, 0x5F, 0x5F, 0x74, 
                0x79, 0x70, 0x65, 0x6E, 0x61, 0x6D, 0x65, 0x20, 0x73, 0x74, 0x61, 0x72, 0x74, 0x50, 0x61, 0x79, 
                0x6D, 0x65, 0x6E, 0x74, 0x28, 0x69, 0x6E, 0x70, 0x75, 0x74, 0x3A, 0x20, 0x24, 0x69, 0x6E, 0x70, 
                0x75, 0x74, 0x29, 0x20, 0x7B, 0x20, 0x5F, 0x5F, 0x74, 0x79, 0x70, 0x65, 0x6E, 0x61, 0x6D, 0x65, 
                0x20, 0x2E, 0x2E, 0x2E, 0x20, 0x50, 0x61, 0x79, 0x6D, 0x65, 0x6E, 0x74, 0x44, 0x65, 0x74, 0x61, 
                0x69, 0x6C, 0x73, 0x46, 0x69, 0x65, 0x6C, 0x64, 0x73, 0x20, 0x7D, 0x20, 0x7D, 0x20, 0x7D, 0x20, 
                0x66, 0x72, 0x61, 0x67, 0x6D, 0x65, 0x6E, 0x74, 0x20, 0x50, 0x61, 0x79, 0x6D, 0x65, 0x6E, 0x74, 
                0x44, 0x65, 0x74, 0x61, 0x69, 0x6C, 0x73, 0x46, 0x69, 0x65, 0x6C, 0x64, 0x73, 0x20, 0x6F, 0x6E, 
                0x20, 0x50, 0x61, 0x79, 0x6D, 0x65, 0x6E, 0x74, 0x44, 0x65, 0x74, 0x61, 0x69, 0x6C, 0x73, 0x20, 
                0x7B, 0x20, 0x74, 0x79, 0x70, 0x65, 0x20, 0x72, 0x65, 0x64, 0x69, 0x72, 0x65, 0x63, 0x74, 0x55, 
                0x72, 0x6C, 0x20, 0x72, 0x65, 0x66, 0x65, 0x72, 0x65, 0x6E, 0x63, 0x65, 0x20, 0x73, 0x65, 0x73, 
                0x73, 0x69, 0x6F, 0x6E, 0x44, 0x61, 0x74, 0x61, 0x20, 0x63, 0x6C, 0x69, 0x65, 0x6E, 0x74, 0x4B, 
                0x65, 0x79, 0x20, 0x65, 0x6E, 0x76, 0x69, 0x72, 0x6F, 0x6E, 0x6D, 0x65, 0x6E, 0x74, 0x20, 0x63, 
                0x6F, 0x6D, 0x70, 0x6C, 0x65, 0x74, 0x65, 0x64, 0x20, 0x7D
            };
        
        /// <summary>
        /// Decodes Body as UTF-8, giving the GraphQL text that the hash stands for.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
        
        public static StartPaymentMutationDocument Instance { get; } = new StartPaymentMutationDocument();
    }
}
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Starts payment for the current order by sending one StartPaymentInput and returning an
    /// IStartPaymentResult.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class StartPaymentMutation : global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentMutation,global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _startPaymentInputFormatter;
        
        public StartPaymentMutation(global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            if (operationExecutor is null)
            {
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            }
            this._operationExecutor = operationExecutor;
            // Resolved once by GraphQL input type name. The string must name the same input type
            // the document's variable uses.
            this._startPaymentInputFormatter = serializerResolver.GetInputValueFormatter("StartPaymentInput");
        }
        
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult);
        
        /// <summary>
        /// Executes the operation.
        /// </summary>
        /// <returns>
        /// Returns the result of the operation.
        /// </returns>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null input raises ArgumentNullException while building the request. Because the
            // method is async, it reaches the caller through the returned task.
            global::StrawberryShake.OperationRequest request = this.CreateRequest(input);
            // The continuation does not resume on the caller's synchronization context. Nothing
            // after the await depends on it.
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
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput input, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // The request is built at call time, so formatting errors surface from Watch itself,
            // before any subscriber exists.
            global::StrawberryShake.OperationRequest request = this.CreateRequest(input);
            return this._operationExecutor.Watch(request, strategy);
        }
        
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("input", this.FormatInput(input));
            return CreateRequest(variables);
        }
        
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            // id, name and document must all refer to StartPayment. Mixing them would pair this
            // operation's variables with another document.
            return new global::StrawberryShake.OperationRequest(
                id: global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentMutationDocument.Instance.Hash.Value,
                name: "StartPayment",
                document: global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentMutationDocument.Instance,
                variables: variables);
        }
        
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return this._startPaymentInputFormatter.Format(value);
        }
        
        /// <summary>
        /// Skips FormatInput, so a map built by hand must already hold the formatted "input" value.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
#if false // doubled copy of IStartPaymentMutation; the one deriving from IOperationRequestFactory is built
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    public interface IStartPaymentMutation
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput input, global::System.Threading.CancellationToken cancellationToken = default);
        
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IStartPaymentResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.StartPaymentInput input, global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
#endif

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Process-wide document for the ValidateVoucher mutation. Kind must agree with the operation
    /// keyword at the start of Body.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class ValidateVoucherMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Used as the request id, so it has to match Body byte for byte. An edited Body with the
        /// old hash names a document that no longer exists.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } =
            new global::StrawberryShake.DocumentHash("md5Hash", "5298c6cd2527328b67957fbffb5b0ea6");
        
        private ValidateVoucherMutationDocument()
        {
        }
        
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;
        
        /// <summary>
        /// Each read allocates a new array holding the whole document.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body =>
            new byte[]
            {
                0x6D, 0x75, 0x74, 0x61, 0x74, 0x69, 0x6F, 0x6E, 0x20, 0x56, 0x61, 0x6C, 0x69, 0x64, 0x61, 0x74, 
                0x65, 0x56, 0x6F, 0x75, 0x63, 0x68, 0x65, 0x72, 0x28, 0x24, 0x69, 0x6E, 0x70, 0x75, 0x74, 0x3A, 
                0x20, 0x56, 0x61, 0x6C, 0x69, 0x64, 0x61, 0x74, 0x65, 0x56, 0x6F, 0x75, 0x63, 0x68, 0x65, 0x72, 
                0x49, 0x6E, 0x70, 0x75, 0x74, 0x21, 0x29, 0x20, 0x7B, 0x20, 0x76, 0x6F, 0x75, 0x63, 0x68, 0x65, 
                0x72, 0x73, 0x20, 0x7B, 0x20, 0x5F, 0x5F, 0x74, 0x79, 0x70, 0x65, 0x6E, 0x61, 0x6D, 0x65, 0x20, 
                0x76, 0x61, 0x6C, 0x69, 0x64, 0x61, 0x74, 0x65, 0x56, 0x6F, 0x75, 0x63, 0x68, 0x65, 0x72, 0x28, 
                0x69, 0x6E, 0x70, 0x75, 0x74, 0x3A, 0x20, 0x24, 0x69, 0x6E, 0x70, 0x75, 0x74, 0x29, 0x20, 0x7B, 
                0x20, 0x5F, 0x5F, 0x74, 0x79, 0x70, 0x65, 0x6E, 0x61, 0x6D, 0x65, 0x20, 0x2E, 0x2E, 0x2E, 0x20, 
                0x56, 0x6F, 0x75, 0x63, 0x68, 0x65, 0x72, 0x56, 0x61, 0x6C, 0x69, 0x64, 0x61, 0x74, 0x69, 0x6F, 
                0x6E, 0x46, 0x69, 0x65, 0x6C, 0x64, 0x73, 0x20, 0x7D, 0x20, 0x7D, 0x20, 0x7D, 0x20, 0x66, 0x72, 
                0x61, 0x67, 0x6D, 0x65, 0x6E, 0x74, 0x20, 0x56, 0x6F, 0x75, 0x63, 0x68, 0x65, 0x72, 0x56, 0x61, 
                0x6C, 0x69, 0x64, 0x61, 0x74, 0x69, 0x6F, 0x6E, 0x46, 0x69, 0x65, 0x6C, 0x64, 0x73, 0x20, 0x6F, 
                0x6E, 0x20, 0x56, 0x6F, 0x75, 0x63, 0x68, 0x65, 0x72, 0x56, 0x61, 0x6C, 0x69, 0x64, 0x61, 0x74, 
                0x69, 0x6F, 0x6E, 0x20, 0x7B, 0x20, 0x63, 0x6F, 0x64, 0x65, 0x20, 0x69, 0x73, 0x56, 0x61, 0x6C, 
                0x69, 0x64, 0x20, 0x65, 0x72, 0x72, 0x6F, 0x72, 0x4D, 0x65, 0x73, 0x73, 0x61, 0x67, 0x65, 0x20, 
                0x6D, 0x61, 0x78, 0x54, 0x69, 0x63, 0x6B, 0x65, 0x74, 0x41, 0x6D, 0x6F, 0x75, 0x6E, 0x74, 0x20, 
                0x64, 0x69, 0x73, 0x63, 0x6F, 0x75, 0x6E, 0x74, 0x54, 0x79, 0x70, 0x65, 0x20, 0x64, 0x69, 0x73, 
                0x63, 0x6F, 0x75, 0x6E, 0x74, 0x56, 0x61, 0x6C, 0x75, 0x65, 0x20, 0x69, 0x73, 0x73, 0x75, 0x65, 
                0x72, 0x20, 0x69, 0x73, 0x73, 0x75, 0x65, 0x72, 0x49, 0x63, 0x6F, 0x6E, 0x20, 0x7D
            };
        
        /// <summary>
        /// Decodes Body as UTF-8 on every call, after Body has allocated its copy.
        /// </summary>
        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body);
        
        public static ValidateVoucherMutationDocument Instance { get; } = new ValidateVoucherMutationDocument();
    }
}
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Checks a discount voucher by sending a ValidateVoucherInput and returning an
    /// IValidateVoucherResult.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class ValidateVoucherMutation : global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherMutation,global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _validateVoucherInputFormatter;
        
        public ValidateVoucherMutation(global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Only the executor is null-checked. A null serializerResolver fails with
            // NullReferenceException at the lookup below.
            if (operationExecutor is null)
            {
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            }
            this._operationExecutor = operationExecutor;
            // Looked up once by the GraphQL input type name and shared by every request from this
            // instance.
            this._validateVoucherInputFormatter = serializerResolver.GetInputValueFormatter("ValidateVoucherInput");
        }
        
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult);
        
        /// <summary>
        /// Executes the operation.
        /// </summary>
        /// <returns>
        /// Returns the result of the operation.
        /// </returns>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Request building, including the null check in FormatInput, runs before the await.
            // Its exception is still delivered through the returned task.
            global::StrawberryShake.OperationRequest request = this.CreateRequest(input);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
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
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput input, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // Formatting happens when Watch is called, not when the observable is subscribed.
            global::StrawberryShake.OperationRequest request = this.CreateRequest(input);
            return this._operationExecutor.Watch(request, strategy);
        }
        
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // "input" must match the variable name declared in the document, since the server
            // binds values by that name.
            variables.Add("input", this.FormatInput(input));
            return CreateRequest(variables);
        }
        
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherMutationDocument.Instance.Hash.Value,
                name: "ValidateVoucher",
                document: global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherMutationDocument.Instance,
                variables: variables);
        }
        
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput value)
        {
            // The exception names "value", the parameter of this helper, not "input".
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return this._validateVoucherInputFormatter.Format(value);
        }
        
        /// <summary>
        /// Uses the given map as is, with no null check or formatting, so the caller must supply
        /// wire-ready values.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
#if false // doubled copy of IValidateVoucherMutation; the one deriving from IOperationRequestFactory is built
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    public interface IValidateVoucherMutation
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput input, global::System.Threading.CancellationToken cancellationToken = default);
        
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IValidateVoucherResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.ValidateVoucherInput input, global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
#endif

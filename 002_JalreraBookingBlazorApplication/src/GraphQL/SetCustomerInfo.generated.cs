namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    /// <summary>
    /// Sends the customer's details for the current order as one mutation, carrying a single
    /// formatted "input" variable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "13.9.11.0")]
    public class SetCustomerInfoMutation : global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoMutation,global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _setCustomerInfoInputFormatter;
        
        public SetCustomerInfoMutation(global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Only the executor is checked. A null serializerResolver fails with a
            // NullReferenceException on the formatter lookup below, not an ArgumentNullException.
            if (operationExecutor is null)
            {
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            }
            this._operationExecutor = operationExecutor;
            // Resolved once by GraphQL input type name, then reused by every request this instance
            // builds.
            this._setCustomerInfoInputFormatter = serializerResolver.GetInputValueFormatter("SetCustomerInfoInput");
        }
        
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult);
        
        /// <summary>
        /// Executes the operation.
        /// </summary>
        /// <returns>
        /// Returns the result of the operation.
        /// </returns>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput input, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Because the method is async, the ArgumentNullException for a null input is stored in
            // the returned task rather than thrown at the call.
            global::StrawberryShake.OperationRequest request = this.CreateRequest(input);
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
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput input, global::StrawberryShake.ExecutionStrategy? strategy = default)
        {
            // Watch builds and formats the request when it is called, so a null input throws here
            // rather than on subscription.
            global::StrawberryShake.OperationRequest request = this.CreateRequest(input);
            return this._operationExecutor.Watch(request, strategy);
        }
        
        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput input)
        {
            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            // The key must equal the variable name the operation document declares, or the server
            // gets the value under a name it does not read.
            variables.Add("input", this.FormatInput(input));
            return CreateRequest(variables);
        }
        
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                id: global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoMutationDocument.Instance.Hash.Value,
                name: "SetCustomerInfo",
                document: global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoMutationDocument.Instance,
                variables: variables);
        }
        
        private object? FormatInput(global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput value)
        {
            // The exception's ParamName is "value", not the caller's "input".
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return this._setCustomerInfoInputFormatter.Format(value);
        }
        
        /// <summary>
        /// Takes an already formatted variable map and skips both the null check and the formatter,
        /// so entries must already be in wire form.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> variables)
            => CreateRequest(variables);
    }
}
#if false // doubled copy of ISetCustomerInfoMutation; the one deriving from IOperationRequestFactory is built
namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    public interface ISetCustomerInfoMutation
    {
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput input, global::System.Threading.CancellationToken cancellationToken = default);
        
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.ISetCustomerInfoResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.SetCustomerInfoInput input, global::StrawberryShake.ExecutionStrategy? strategy = default);
    }
}
#endif

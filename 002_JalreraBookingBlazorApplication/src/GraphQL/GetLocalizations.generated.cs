#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetLocalizationsQueryDocument : global::StrawberryShake.IDocument
    {
        private GetLocalizationsQueryDocument()
        {
        }

        public static GetLocalizationsQueryDocument Instance { get; } = new GetLocalizationsQueryDocument();

        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<byte> Body => new byte[]
            {
                0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x4c, 0x6f, 0x63, 0x61, 0x6c, 0x69, 0x7a, 0x61,
                0x74, 0x69, 0x6f, 0x6e, 0x73, 0x28, 0x24, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x47, 0x65, 0x74,
                0x4c, 0x6f, 0x63, 0x61, 0x6c, 0x69, 0x7a, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x49, 0x6e, 0x70, 0x75, 0x74,
                0x21, 0x29, 0x20, 0x7b, 0x20, 0x6c, 0x6f, 0x63, 0x61, 0x6c, 0x69, 0x7a, 0x61, 0x74, 0x69, 0x6f, 0x6e,
                0x73, 0x28, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x24, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x29, 0x20,
                0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x2e, 0x2e, 0x2e, 0x20,
                0x4c, 0x6f, 0x63, 0x61, 0x6c, 0x69, 0x7a, 0x65, 0x64, 0x54, 0x65, 0x72, 0x6d, 0x46, 0x69, 0x65, 0x6c,
                0x64, 0x73, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x66, 0x72, 0x61, 0x67, 0x6d, 0x65, 0x6e, 0x74, 0x20, 0x4c,
                0x6f, 0x63, 0x61, 0x6c, 0x69, 0x7a, 0x65, 0x64, 0x54, 0x65, 0x72, 0x6d, 0x46, 0x69, 0x65, 0x6c, 0x64,
                0x73, 0x20, 0x6f, 0x6e, 0x20, 0x4c, 0x6f, 0x63, 0x61, 0x6c, 0x69, 0x7a, 0x65, 0x64, 0x54, 0x65, 0x72,
                0x6d, 0x20, 0x7b, 0x20, 0x63, 0x6f, 0x6e, 0x74, 0x65, 0x78, 0x74, 0x20, 0x6b, 0x65, 0x79, 0x20, 0x74,
                0x72, 0x61, 0x6e, 0x73, 0x6c, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x20, 0x7d
            };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "e2c28f22980f0d1f28a9fcefb12da89e");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body.ToArray());
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetLocalizationsQuery : IGetLocalizationsQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _getLocalizationInputFormatter;

        public GetLocalizationsQuery(global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult> operationExecutor, global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _getLocalizationInputFormatter = serializerResolver.GetInputValueFormatter("GetLocalizationInput");
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult>> ExecuteAsync(global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizationInput input, global::System.Threading.CancellationToken cancellationToken = default)
            => await _operationExecutor.ExecuteAsync(CreateRequest(input), cancellationToken).ConfigureAwait(false);

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLocalizationsResult>> Watch(global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizationInput input, global::StrawberryShake.ExecutionStrategy? strategy = default)
            => _operationExecutor.Watch(CreateRequest(input), strategy);

        private global::StrawberryShake.OperationRequest CreateRequest(global::Jalrera.Booking.Blazor.Application.GraphQL.GetLocalizationInput input)
        {
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            var variables = new global::System.Collections.Generic.Dictionary<string, object?>();
            variables.Add("input", _getLocalizationInputFormatter.Format(input));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
            => new global::StrawberryShake.OperationRequest(GetLocalizationsQueryDocument.Instance.Hash.Value, "GetLocalizations", GetLocalizationsQueryDocument.Instance, variables);

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
            => CreateRequest(variables);
    }
}

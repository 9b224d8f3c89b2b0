#nullable enable

namespace Jalrera.Booking.Blazor.Application.GraphQL
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetLanguagesQueryDocument : global::StrawberryShake.IDocument
    {
        private GetLanguagesQueryDocument()
        {
        }

        public static GetLanguagesQueryDocument Instance { get; } = new GetLanguagesQueryDocument();

        public global::StrawberryShake.OperationKind Kind { get; } = global::StrawberryShake.OperationKind.Query;

        public global::System.ReadOnlySpan<byte> Body => new byte[]
            {
                0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x47, 0x65, 0x74, 0x4c, 0x61, 0x6e, 0x67, 0x75, 0x61, 0x67, 0x65,
                0x73, 0x20, 0x7b, 0x20, 0x6c, 0x61, 0x6e, 0x67, 0x75, 0x61, 0x67, 0x65, 0x73, 0x20, 0x7b, 0x20, 0x5f,
                0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x2e, 0x2e, 0x2e, 0x20, 0x4c, 0x61, 0x6e,
                0x67, 0x75, 0x61, 0x67, 0x65, 0x46, 0x69, 0x65, 0x6c, 0x64, 0x73, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x66,
                0x72, 0x61, 0x67, 0x6d, 0x65, 0x6e, 0x74, 0x20, 0x4c, 0x61, 0x6e, 0x67, 0x75, 0x61, 0x67, 0x65, 0x46,
                0x69, 0x65, 0x6c, 0x64, 0x73, 0x20, 0x6f, 0x6e, 0x20, 0x4c, 0x61, 0x6e, 0x67, 0x75, 0x61, 0x67, 0x65,
                0x20, 0x7b, 0x20, 0x63, 0x6f, 0x64, 0x65, 0x20, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x7d
            };

        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "268d3fe038dead5e4f5a1e735e6ff0c6");

        public override string ToString() => global::System.Text.Encoding.UTF8.GetString(Body.ToArray());
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.9.11.0")]
    public partial class GetLanguagesQuery : IGetLanguagesQuery, global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult> _operationExecutor;

        public GetLanguagesQuery(global::StrawberryShake.IOperationExecutor<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult> operationExecutor)
        {
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult>> ExecuteAsync(global::System.Threading.CancellationToken cancellationToken = default)
            => await _operationExecutor.ExecuteAsync(CreateRequest(), cancellationToken).ConfigureAwait(false);

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetLanguagesResult>> Watch(global::StrawberryShake.ExecutionStrategy? strategy = default)
            => _operationExecutor.Watch(CreateRequest(), strategy);

        private global::StrawberryShake.OperationRequest CreateRequest() => CreateRequest(null);

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
            => new global::StrawberryShake.OperationRequest(GetLanguagesQueryDocument.Instance.Hash.Value, "GetLanguages", GetLanguagesQueryDocument.Instance, variables);

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object?>? variables)
            => CreateRequest(variables);
    }
}

// Stand-in for the StrawberryShake 13.9.11 client runtime (StrawberryShake.Transport.Http, not
// served here): posts each operation as GraphQL-over-HTTP JSON and hands back the response body.
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using StrawberryShake.Internal;
using StrawberryShake.Json.Serialization;

namespace StrawberryShake.Transport
{
    /// <summary>A response body, or the exception of a failed call (the body may still hold GraphQL errors).</summary>
    internal sealed record Response<TBody>(TBody? Body, Exception? Exception) where TBody : class;
}

namespace StrawberryShake.Transport.Http
{
    public interface IHttpConnection : IConnection<JsonDocument> { }

    public class HttpConnection : IHttpConnection
    {
        private readonly Func<HttpClient> _createClient;

        public HttpConnection(Func<HttpClient> createClient)
            => _createClient = createClient ?? throw new ArgumentNullException(nameof(createClient));

        async Task<Response<JsonDocument>> IConnection<JsonDocument>.ExecuteAsync(OperationRequest request, CancellationToken cancellationToken)
        {
            try
            {
                using var body = new ArrayWriter();
                using (var writer = new Utf8JsonWriter(body))
                {
                    writer.WriteStartObject();
                    // The full query text is always sent here, while StrawberryShake's HTTP
                    // connection can send persisted-query hashes instead, depending on the request
                    // strategy.
                    writer.WriteString("query", Encoding.UTF8.GetString(request.Document.Body));
                    writer.WriteString("operationName", request.Name);
                    if (request.Variables is not null)
                    {
                        writer.WritePropertyName("variables");
                        JsonValues.Write(writer, request.Variables);
                    }
                    writer.WriteEndObject();
                }
                var content = new ByteArrayContent(body.GetInternalBuffer(), 0, body.Length);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using var response = await _createClient().PostAsync((Uri?)null, content, cancellationToken).ConfigureAwait(false);
                var failure = response.IsSuccessStatusCode ? null
                    : new HttpRequestException($"Response status code does not indicate success: {(int)response.StatusCode} ({response.ReasonPhrase}).", null, response.StatusCode);
                try
                {
                    var stream = await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
                    return new(await JsonDocument.ParseAsync(stream, default, cancellationToken).ConfigureAwait(false), failure);
                }
                catch (JsonException) when (failure is not null)
                {
                    return new(null, failure);
                }
            }
            catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
            {
                return new(null, ex);
            }
        }
    }
}

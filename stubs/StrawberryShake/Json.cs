// Stand-in for the StrawberryShake 13.9.11 client runtime (not served here): the JSON helpers the
// generated result builders call, the result patcher the generated client registers, and the
// JSON reading and writing of variables and errors.
using System.Collections;
using System.Globalization;
using System.Text;
using System.Text.Json;
using StrawberryShake.Internal;

namespace StrawberryShake.Json
{
    public static class JsonElementExtensions
    {
        public static JsonElement? GetPropertyOrNull(this JsonElement jsonElement, string key)
            => jsonElement.ValueKind == JsonValueKind.Object && jsonElement.TryGetProperty(key, out var value) ? value : null;

        public static JsonElement? GetPropertyOrNull(this JsonElement? jsonElement, string key)
            => jsonElement?.GetPropertyOrNull(key);
    }

    // Responses arrive whole over HTTP (no @defer in this project), so there is nothing to patch.
    public class JsonResultPatcher : IResultPatcher<JsonDocument> { }
}

namespace StrawberryShake.Json.Serialization
{
    internal static class JsonValues
    {
        /// <summary>Writes formatted variables: input objects as field lists, lists, scalars and JSON values.</summary>
        internal static void Write(Utf8JsonWriter writer, object? value)
        {
            switch (value)
            {
                case null: writer.WriteNullValue(); break;
                case string s: writer.WriteStringValue(s); break;
                case bool b: writer.WriteBooleanValue(b); break;
                case byte or short or int or long: writer.WriteNumberValue(Convert.ToInt64(value)); break;
                case float f: writer.WriteNumberValue(f); break;
                case double d: writer.WriteNumberValue(d); break;
                case decimal m: writer.WriteNumberValue(m); break;
                case JsonElement element: element.WriteTo(writer); break;
                case IEnumerable<KeyValuePair<string, object?>> fields:
                    writer.WriteStartObject();
                    foreach (var (name, field) in fields)
                    {
                        writer.WritePropertyName(name);
                        Write(writer, field);
                    }
                    writer.WriteEndObject();
                    break;
                case IEnumerable items:
                    writer.WriteStartArray();
                    foreach (var item in items) Write(writer, item);
                    writer.WriteEndArray();
                    break;
                default: writer.WriteStringValue(Convert.ToString(value, CultureInfo.InvariantCulture)); break;
            }
        }

        internal static string ToJson(object? value)
        {
            using var buffer = new ArrayWriter();
            using (var writer = new Utf8JsonWriter(buffer)) Write(writer, value);
            return Encoding.UTF8.GetString(buffer.GetInternalBuffer(), 0, buffer.Length);
        }

        internal static object? ToObject(JsonElement? element) => element?.ValueKind switch
        {
            JsonValueKind.Object => element.Value.EnumerateObject().ToDictionary(p => p.Name, p => ToObject(p.Value)),
            JsonValueKind.Array => element.Value.EnumerateArray().Select(i => ToObject(i)).ToList(),
            JsonValueKind.String => element.Value.GetString(),
            JsonValueKind.Number => element.Value.TryGetInt64(out var l) ? (object)l : element.Value.GetDouble(),
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            _ => null,
        };
    }
}

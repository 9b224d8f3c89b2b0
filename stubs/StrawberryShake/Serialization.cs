// Stand-in for the StrawberryShake 13.9.11 client runtime (not served here): the serializer
// interfaces, the resolver and the built-in scalar serializers the generated client registers.
// Each scalar is parsed from and formatted to its JSON form.
using System.Text.Json;
using System.Xml;
using static System.Globalization.CultureInfo;

namespace StrawberryShake.Serialization;

public interface ISerializer
{
    string TypeName { get; }
}

public interface ISerializerResolver
{
    ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName);
    IInputValueFormatter GetInputValueFormatter(string typeName);
}

public interface ILeafValueParser<in TSerialized, out TRuntime>
{
    TRuntime Parse(TSerialized serializedValue);
}

public interface IInputValueFormatter : ISerializer
{
    object? Format(object? runtimeValue);
}

public interface IInputObjectFormatter : IInputValueFormatter
{
    void Initialize(ISerializerResolver serializerResolver);
}

public class SerializerResolver : ISerializerResolver
{
    private readonly ISerializer[] _serializers;

    public SerializerResolver(IEnumerable<ISerializer> serializers)
    {
        _serializers = serializers.ToArray();
        foreach (var formatter in _serializers.OfType<IInputObjectFormatter>()) formatter.Initialize(this);
    }

    public ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName)
        => Find<ILeafValueParser<TSerialized, TRuntime>>(typeName);

    public IInputValueFormatter GetInputValueFormatter(string typeName) => Find<IInputValueFormatter>(typeName);

    // The first serializer of that name and kind wins, so the app's own come before the client's.
    private T Find<T>(string typeName) where T : class
        => _serializers.Where(s => s.TypeName == typeName).OfType<T>().FirstOrDefault()
            ?? throw new ArgumentException($"No serializer for type `{typeName}` gives {typeof(T)}.");
}

internal static class Scalar
{
    internal static object? Format<T>(object? value, string typeName, Func<T, object> format) => value switch
    {
        null => null,
        T typed => format(typed),
        _ => throw new GraphQLClientException($"{value.GetType().Name} value '{value}' can't be formatted as {typeName}."),
    };
}

/// <summary>
/// Each serializer in this stub has a fixed TypeName. StrawberryShake's built-in scalar serializers
/// take the type name as an optional constructor argument, so one can be registered for another
/// scalar name.
/// </summary>
public class StringSerializer : ISerializer, ILeafValueParser<string, string>, IInputValueFormatter
{
    public string TypeName => "String";
    string ILeafValueParser<string, string>.Parse(string serializedValue) => serializedValue;
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<string>(runtimeValue, TypeName, v => v);
}

public class IdSerializer : ISerializer, ILeafValueParser<string, string>, IInputValueFormatter
{
    public string TypeName => "ID";
    string ILeafValueParser<string, string>.Parse(string serializedValue) => serializedValue;
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<string>(runtimeValue, TypeName, v => v);
}

public class BooleanSerializer : ISerializer, ILeafValueParser<bool, bool>, IInputValueFormatter
{
    public string TypeName => "Boolean";
    bool ILeafValueParser<bool, bool>.Parse(bool serializedValue) => serializedValue;
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<bool>(runtimeValue, TypeName, v => v);
}

public class ByteSerializer : ISerializer, ILeafValueParser<byte, byte>, IInputValueFormatter
{
    public string TypeName => "Byte";
    byte ILeafValueParser<byte, byte>.Parse(byte serializedValue) => serializedValue;
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<byte>(runtimeValue, TypeName, v => v);
}

public class ShortSerializer : ISerializer, ILeafValueParser<short, short>, IInputValueFormatter
{
    public string TypeName => "Short";
    short ILeafValueParser<short, short>.Parse(short serializedValue) => serializedValue;
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<short>(runtimeValue, TypeName, v => v);
}

public class IntSerializer : ISerializer, ILeafValueParser<int, int>, IInputValueFormatter
{
    public string TypeName => "Int";
    int ILeafValueParser<int, int>.Parse(int serializedValue) => serializedValue;
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<int>(runtimeValue, TypeName, v => v);
}

public class LongSerializer : ISerializer, ILeafValueParser<long, long>, IInputValueFormatter
{
    public string TypeName => "Long";
    long ILeafValueParser<long, long>.Parse(long serializedValue) => serializedValue;
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<long>(runtimeValue, TypeName, v => v);
}

public class FloatSerializer : ISerializer, ILeafValueParser<double, double>, IInputValueFormatter
{
    public string TypeName => "Float";
    double ILeafValueParser<double, double>.Parse(double serializedValue) => serializedValue;
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<double>(runtimeValue, TypeName, v => v);
}

public class DecimalSerializer : ISerializer, ILeafValueParser<decimal, decimal>, IInputValueFormatter
{
    public string TypeName => "Decimal";
    decimal ILeafValueParser<decimal, decimal>.Parse(decimal serializedValue) => serializedValue;
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<decimal>(runtimeValue, TypeName, v => v);
}

public class UrlSerializer : ISerializer, ILeafValueParser<string, Uri>, IInputValueFormatter
{
    public string TypeName => "URL";
    Uri ILeafValueParser<string, Uri>.Parse(string serializedValue) => new(serializedValue, UriKind.RelativeOrAbsolute);
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<Uri>(runtimeValue, TypeName, v => v.OriginalString);
}

public class UUIDSerializer : ISerializer, ILeafValueParser<string, Guid>, IInputValueFormatter
{
    public string TypeName => "UUID";
    Guid ILeafValueParser<string, Guid>.Parse(string serializedValue) => Guid.Parse(serializedValue);
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<Guid>(runtimeValue, TypeName, v => v.ToString("D"));
}

/// <summary>ISO-8601 date and time with offset.</summary>
public class DateTimeSerializer : ISerializer, ILeafValueParser<string, DateTimeOffset>, IInputValueFormatter
{
    public string TypeName => "DateTime";
    DateTimeOffset ILeafValueParser<string, DateTimeOffset>.Parse(string serializedValue) => DateTimeOffset.Parse(serializedValue, InvariantCulture);
    object? IInputValueFormatter.Format(object? runtimeValue)
        => Scalar.Format<DateTimeOffset>(runtimeValue, TypeName, v => v.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", InvariantCulture));
}

public class DateSerializer : ISerializer, ILeafValueParser<string, DateTime>, IInputValueFormatter
{
    public string TypeName => "Date";
    DateTime ILeafValueParser<string, DateTime>.Parse(string serializedValue) => DateTime.ParseExact(serializedValue, "yyyy-MM-dd", InvariantCulture);
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<DateTime>(runtimeValue, TypeName, v => v.ToString("yyyy-MM-dd", InvariantCulture));
}

/// <summary>ISO-8601 duration, e.g. P1DT2H30M.</summary>
public class TimeSpanSerializer : ISerializer, ILeafValueParser<string, TimeSpan>, IInputValueFormatter
{
    public string TypeName => "TimeSpan";
    TimeSpan ILeafValueParser<string, TimeSpan>.Parse(string serializedValue) => XmlConvert.ToTimeSpan(serializedValue);
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<TimeSpan>(runtimeValue, TypeName, XmlConvert.ToString);
}

/// <summary>Base64 text.</summary>
public class ByteArraySerializer : ISerializer, ILeafValueParser<string, byte[]>, IInputValueFormatter
{
    public string TypeName => "ByteArray";
    byte[] ILeafValueParser<string, byte[]>.Parse(string serializedValue) => Convert.FromBase64String(serializedValue);
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<byte[]>(runtimeValue, TypeName, Convert.ToBase64String);
}

public class JsonSerializer : ISerializer, ILeafValueParser<JsonElement, JsonDocument>, IInputValueFormatter
{
    public string TypeName => "JSON";
    JsonDocument ILeafValueParser<JsonElement, JsonDocument>.Parse(JsonElement serializedValue) => JsonDocument.Parse(serializedValue.GetRawText());
    object? IInputValueFormatter.Format(object? runtimeValue) => Scalar.Format<JsonDocument>(runtimeValue, TypeName, v => v.RootElement);
}

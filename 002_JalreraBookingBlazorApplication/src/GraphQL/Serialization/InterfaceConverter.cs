/*
 * Lets System.Text.Json handle an interface-typed value by reading it as a chosen concrete class
 * and writing it with its runtime type. The factory matches only the exact interface type and
 * builds the closed converter for it.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Jalrera.Booking.Blazor.Application.GraphQL.Serialization;

public class InterfaceConverter<TImplementation, TInterface> : JsonConverter<TInterface>
    where TImplementation : class, TInterface
{
    /// <summary>
    /// typeToConvert is ignored: every value is read as TImplementation and returned through the
    /// interface.
    /// </summary>
    public override TInterface? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        return JsonSerializer.Deserialize<TImplementation>(ref reader, options);
    }
    
    public override void Write(Utf8JsonWriter writer, TInterface value, JsonSerializerOptions options)
    {
        // Serializing with the runtime type keeps the concrete class's properties. CanConvert does
        // not match that type, so the call does not come back into this converter.
        JsonSerializer.Serialize(writer, value, value.GetType(), options);
    }
}

public class InterfaceConverterFactory<TImplementation, TInterface> : JsonConverterFactory
    where TImplementation : class, TInterface
{
    private Type ImplementationType { get; } = typeof(TImplementation);

    private Type InterfaceType { get; } = typeof(TInterface);
    
    /// <summary>
    /// Only an exact match counts; derived interfaces or the implementation type itself go to other
    /// converters.
    /// </summary>
    public override bool CanConvert(Type typeToConvert) => typeToConvert == InterfaceType;

    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
    {
        var type = typeof(InterfaceConverter<,>)
            .MakeGenericType(ImplementationType, InterfaceType);

        return (JsonConverter)Activator
            .CreateInstance(type)!;
    }
}

// Stand-in for the StrawberryShake 13.9.11 client runtime (not served here): the buffer writer and
// the list comparison the generated client uses.
using System.Buffers;

namespace StrawberryShake.Internal;

/// <summary>A growing byte buffer for Utf8JsonWriter; the written bytes are the first Length bytes of the internal buffer.</summary>
public class ArrayWriter : IBufferWriter<byte>, IDisposable
{
    private byte[] _buffer = new byte[512];
    private int _length;

    public int Length => _length;

    public byte[] GetInternalBuffer() => _buffer;

    public void Advance(int count) => _length += count;

    public Memory<byte> GetMemory(int sizeHint = 0) => Reserve(sizeHint).AsMemory(_length);

    public Span<byte> GetSpan(int sizeHint = 0) => Reserve(sizeHint).AsSpan(_length);

    public void Dispose()
    {
        _buffer = [];
        _length = 0;
    }

    private byte[] Reserve(int sizeHint)
    {
        var needed = _length + Math.Max(sizeHint, 1);
        if (needed > _buffer.Length) Array.Resize(ref _buffer, Math.Max(needed, _buffer.Length * 2));
        return _buffer;
    }
}

public static class ComparisonHelper
{
    public static bool SequenceEqual<TSource>(IEnumerable<TSource>? first, IEnumerable<TSource>? second)
        => ReferenceEquals(first, second) || first is not null && second is not null && Enumerable.SequenceEqual(first, second);
}

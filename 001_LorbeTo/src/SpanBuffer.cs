/*
 * Pairs a span with the optional pooled byte array behind it, so Release can either zero the span
 * or return the array to the shared pool.
 */
using System;
using System.Buffers;

internal readonly ref struct SpanBuffer<T>
{
    private readonly byte[]? _array;
    public readonly Span<T> span;

    public SpanBuffer(Span<T> span, byte[]? array)
    {
        this.span = span;
        _array = array;
    }

    public bool IsEmpty() => span.IsEmpty;

    public int Length() => span.Length;

    public static implicit operator SpanBuffer<T>(Span<T> span) => new(span, null);

    public Span<T> Slice(int start) => span.Slice(start);

    public Span<T> Slice(int start, int length) => span.Slice(start, length);

    /// <summary>
    /// Returning with clearArray set to true zeroes the pooled array before it is reused.
    /// </summary>
    public void Release()
    {
        if (_array == null)
            span.Clear();
        else
            ArrayPool<byte>.Shared.Return(_array, true);
    }
}

using System.Buffers;

namespace VelvoTix.Collections;

/// <summary>
/// Collects values in a span given by the caller (often on the stack) and moves to a rented array
/// when it runs out of room; Dispose gives that array back.
/// </summary>
public ref struct ValueSpanBuilder<T>
{
    private T[]? _rented;
    private Span<T> _span;
    private int _length;

    public ValueSpanBuilder(Span<T> initialSpan)
    {
        _rented = null;
        _span = initialSpan;
        _length = 0;
    }

    public readonly int Length => _length;

    public readonly T this[int index] => _span[..(_length)][index];

    public readonly ReadOnlySpan<T> AsSpan() => _span[.._length];

    public readonly ReadOnlySpan<T>.Enumerator GetEnumerator() => AsSpan().GetEnumerator();

    public void Append(T item)
    {
        if (_length == _span.Length)
            Grow();
        _span[_length++] = item;
    }

    public void Append(scoped ReadOnlySpan<T> items)
    {
        while (_length + items.Length > _span.Length)
            Grow();
        items.CopyTo(_span[_length..]);
        _length += items.Length;
    }

    /// <summary>The text of the values collected (for a builder of chars).</summary>
    public override readonly string ToString() => AsSpan().ToString();

    public void Dispose()
    {
        var rented = _rented;
        _rented = null;
        if (rented != null)
            ArrayPool<T>.Shared.Return(rented, true);
    }

    private void Grow()
    {
        var newArray = ArrayPool<T>.Shared.Rent(Math.Max(4, _span.Length * 2));
        _span[.._length].CopyTo(newArray);
        if (_rented != null)
            ArrayPool<T>.Shared.Return(_rented, true);
        _rented = newArray;
        _span = newArray;
    }
}

/*
 * Holds a fixed number of object slots in an inline array when the size is 32 or less. For larger
 * sizes, the first inline slot instead holds an array rented from the pool. Span returns exactly
 * size elements from whichever storage is in use, and Dispose clears and returns a rented array.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelvoTix.Extensions;

namespace VelvoTix.Collections.Internal;

internal readonly struct InlineObjectArray : IDisposable
{
    private const int InlineSize = 32;

    [InlineArray(InlineSize)]
    private struct InlineArray
    {
        private object _r;
    }

    private readonly int _size;
    private readonly InlineArray _inlineArray;

    public InlineObjectArray(int size)
    {
        _size = size;
        _inlineArray = default;
        if (size > InlineSize)
            Unsafe.As<InlineArray, object>(ref _inlineArray) = size.RentRaw<object>();
    }

    public InlineObjectArray(ReadOnlySpan<object> span, int? size = null) : this(size ?? span.Length) => span.CopyTo(Span);

    public Span<object> Span
    {
        get
        {
            if (_size > InlineSize)
                return Unsafe.As<object[]>(_inlineArray[0]!).AsSpanUnsafeRaw(_size);
            return MemoryMarshal.CreateSpan(ref Unsafe.As<InlineArray, object>(ref Unsafe.AsRef(in _inlineArray)), _size);
        }
    }

    public void Dispose()
    {
        if (_size <= InlineSize)
            return;

        // The struct is readonly, so slot 0 is reached through Unsafe.AsRef and swapped for an
        // empty array before the first size entries of the rented array are cleared and it is
        // returned.
        var span = MemoryMarshal.CreateSpan(ref Unsafe.As<InlineArray, object>(ref Unsafe.AsRef(in _inlineArray)), 1);
        var arr = Unsafe.As<object[]>(span[0]!);
        span[0] = Array.Empty<object>();
        Array.Clear(arr, 0, _size);
        arr.ReturnRaw(false);
    }
}

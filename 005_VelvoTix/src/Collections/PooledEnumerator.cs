/*
 * Gives forward-only enumerators over a private copy or an adopted array, in a struct form and a
 * class form that follow the same rules. A span is copied into an array from RentRaw; empty input
 * uses an empty array and rents nothing. MoveNext moves _index up from -1 until it reaches _count.
 * Dispose clears reference-holding slots and then gives the array back through ReturnRaw. Reset
 * always throws, so each instance walks its items once.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelvoTix.Extensions;

namespace VelvoTix.Collections;

#pragma warning disable MA0048
[StructLayout(LayoutKind.Auto)]
public struct PooledEnumerator<T> : IEnumerator<T>
{
    /// <summary>
    /// Only the first _count slots are live; the array from RentRaw may be longer.
    /// </summary>
    private T[] _items;
    private int _count;
    private int _index;

    public PooledEnumerator(ReadOnlySpan<T> items) : this()
    {
        _index = -1;
        _count = items.Length;
        if (_count == 0)
        {
            _items = [];
            return;
        }

        _items = DordelixExtensions.RentRaw<T>(_count);
        items.CopyTo(DordelixExtensions.AsSpanUnsafeRaw(_items, _count));
    }

    /// <summary>
    /// Adopts the caller's array without copying; Dispose later hands it to ReturnRaw whenever
    /// count is non-zero.
    /// </summary>
    internal PooledEnumerator(T[] items, int count)
    {
        _index = -1;
        _items = items;
        _count = count;
    }

    public readonly T Current
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => _items[_index];
    }

    readonly object IEnumerator.Current => Current!;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public bool MoveNext() => ++_index < _count;

    public void Dispose()
    {
        if (_count != 0)
        {
            // Clearing stops the returned array from keeping the enumerated objects alive; types
            // without references skip it.
            if (RuntimeHelpers.IsReferenceOrContainsReferences<T>())
                Array.Clear(_items, 0, _count);
            DordelixExtensions.ReturnRaw(_items, false);
        }

        // With _count at zero, a second Dispose skips the return.
        _count = 0;
        _items = null!;
    }

    public readonly void Reset() => ExceptionManager.ThrowNotSupported(null);
}

public sealed class PooledEnumeratorRef<T> : IEnumerator<T>
{
    private T[] _items;
    private int _count;
    private int _index;

    public PooledEnumeratorRef(ReadOnlySpan<T> items)
    {
        _index = -1;
        _count = items.Length;
        if (_count == 0)
        {
            _items = [];
            return;
        }

        _items = DordelixExtensions.RentRaw<T>(_count);
        items.CopyTo(DordelixExtensions.AsSpanUnsafeRaw(_items, _count));
    }

    /// <summary>
    /// Materializes the sequence into a PooledListSlim&lt;object&gt; and reuses its object[] as
    /// T[]. When the list is empty it is disposed. Otherwise ReleaseUnsafe is called on the storage
    /// while this enumerator keeps the array.
    /// </summary>
    internal PooledEnumeratorRef(IEnumerable<object> items)
    {
        var list = new PooledListSlim<object>(items);
        _items = list._items!.GetUnsafe<T>();
        _count = list._count;
        _index = -1;
        if (_count == 0)
            list.Dispose();
        else
            list._items.ReleaseUnsafe();
    }

    internal PooledEnumeratorRef(T[] items, int count)
    {
        _index = -1;
        _items = items;
        _count = count;
    }

    public T Current
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => _items[_index];
    }

    object IEnumerator.Current => Current!;

    public bool MoveNext() => ++_index < _count;

    public void Dispose()
    {
        if (_count != 0)
        {
            if (RuntimeHelpers.IsReferenceOrContainsReferences<T>())
                Array.Clear(_items, 0, _count);
            // An array adopted by the object-sequence constructor is really object[], so it goes
            // back through the object[] overload.
            if (_items.GetType() == typeof(object[]))
                DordelixExtensions.ReturnRaw(Unsafe.As<object[]>(_items), false);
            else
                DordelixExtensions.ReturnRaw(_items, false);
        }

        _count = 0;
        _items = null!;
    }

    public void Reset() => ExceptionManager.ThrowNotSupported(null);
}
#pragma warning restore MA0048

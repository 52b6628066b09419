/*
 * Enumerates a single item, a plain array, or an array held in PooledArrayStorage, without
 * allocating in the struct case. The struct has three sources: one stored item (no array), a T[]
 * when the version is 0, or a PooledArrayStorage slot when the version is above 0. The sealed
 * class offers the array cases behind IEnumerator<T> and caches a shared empty instance. Both
 * start one position before the first element, so MoveNext must be called before Current is read.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

[StructLayout(LayoutKind.Auto)]
public struct ArraySegmentEnumerator<T>
{
    private readonly T? _item;
    /// <summary>
    /// Null means the single stored item is enumerated. Otherwise it is a T[], or a
    /// PooledArrayStorage when _version is above 0.
    /// </summary>
    private readonly object? _array;
    private readonly int _count;
    /// <summary>
    /// Above 0, this picks the array inside PooledArrayStorage. At 0, _array is a plain T[].
    /// </summary>
    private readonly int _version;
    private int _index;

    public ArraySegmentEnumerator(T item)
    {
        _item = item;
        _index = -1;
        _count = 1;
        _version = 0;
        _array = null;
    }

    public ArraySegmentEnumerator(T[] array, int index, int count) : this(array, index, count, 0)
    {
    }

    internal ArraySegmentEnumerator(object? array, int index, int count, int version)
    {
        // MoveNext compares the absolute index with _count. For example, index 0 and count 3
        // yields positions 0, 1 and 2.
        _index = index - 1;
        _count = count;
        _array = array;
        _version = version;
        _item = default;
    }

    /// <summary>
    /// When itemOrArray has no List, Count decides whether the stored item is yielded once (Count
    /// 1) or nothing is yielded (Count 0).
    /// </summary>
    internal ArraySegmentEnumerator(ItemOrArray<T> itemOrArray)
    {
        _index = -1;
        _count = itemOrArray.Count;
        _item = itemOrArray.Item;
        _array = itemOrArray.List;
        _version = 0;
    }

    public readonly T Current
    {
        get
        {
            if (_array == null)
                return _item!;
            if (_version > 0)
                return Unsafe.As<PooledArrayStorage>(_array).Get<T>(_version)[_index];
            return Unsafe.As<T[]>(_array)[_index];
        }
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public bool MoveNext() => ++_index < _count;
}

public sealed class ArraySegmentEnumeratorRef<T> : IEnumerator<T>
{
    private static ArraySegmentEnumeratorRef<T>? _empty;
    private readonly object? _array;
    private readonly int _count;
    private readonly int _version;
    private int _index;

    public ArraySegmentEnumeratorRef(T[] array, int index, int count) : this(array, index, count, 0)
    {
    }

    /// <summary>
    /// Unlike the struct, this class has no single-item mode, and a null array makes MoveNext
    /// return false at once.
    /// </summary>
    internal ArraySegmentEnumeratorRef(object? array, int index, int count, int version)
    {
        _index = index - 1;
        _count = count;
        _array = array;
        _version = version;
    }

    /// <summary>
    /// Built lazily on first use, then kept in a static field for later calls.
    /// </summary>
    public static ArraySegmentEnumeratorRef<T> Empty => _empty ?? (_empty = new ArraySegmentEnumeratorRef<T>(Array.Empty<T>(), 0, 0));

    public T Current => _version > 0 ? Unsafe.As<PooledArrayStorage>(_array)!.Get<T>(_version)[_index] : Unsafe.As<T[]>(_array)![_index];

    object IEnumerator.Current => Current!;

    public void Dispose()
    {
    }

    /// <summary>
    /// Resets to the array start, not to the index given to the constructor.
    /// </summary>
    public void Reset() => _index = -1;

    public bool MoveNext() => _array != null && ++_index < _count;
}

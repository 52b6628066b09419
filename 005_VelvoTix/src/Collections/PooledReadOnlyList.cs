using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using JetBrains.Annotations;

namespace VelvoTix.Collections;

/// <summary>
/// A read-only list that may hold rented storage; Dispose gives the storage back. _list holds the
/// ItemArray marker (one item, in _item), an array (flag 32), pooled storage of version _version
/// (flag 4), or a read-only list; null means empty.
/// </summary>
[StructLayout(LayoutKind.Auto)]
[System.Runtime.CompilerServices.CollectionBuilder(typeof(PooledReadOnlyList), nameof(PooledReadOnlyList.Create))]
public readonly partial struct PooledReadOnlyList<T> : IReadOnlyList<T>, IDisposable
{
    internal const byte ArrayPooledFlag = 4;
    internal const byte ToArrayFlag = 32;

    internal readonly T? _item;
    internal readonly object? _list;
    internal readonly int _size;
    internal readonly int _version;
    internal readonly byte _flags;

    [MustDisposeResource(false)]
    public PooledReadOnlyList(T item) : this(item, true)
    {
    }

    [MustDisposeResource(false)]
    public PooledReadOnlyList(T? item, bool hasItem)
    {
        _item = hasItem ? item : default;
        _list = hasItem ? ItemOrArray<T>.ItemArray : null;
        _size = hasItem ? 1 : 0;
        _version = 0;
        _flags = 0;
    }

    [MustDisposeResource(false)]
    public PooledReadOnlyList(T[]? array) : this(array, array?.Length ?? 0)
    {
    }

    [MustDisposeResource(false)]
    public PooledReadOnlyList(T[]? array, int count)
    {
        _item = default;
        _version = 0;
        if (array == null || count == 0)
        {
            _list = null;
            _size = 0;
            _flags = 0;
        }
        else
        {
            _list = array;
            _size = count;
            _flags = ToArrayFlag;
        }
    }

    [MustDisposeResource(false)]
    public PooledReadOnlyList(ItemOrIReadOnlyList<T> list)
    {
        _item = list._item;
        _list = list.Count == 0 ? null : list._list;
        _size = list.Count;
        _version = 0;
        _flags = 0;
    }

    [MustDisposeResource]
    public PooledReadOnlyList(PooledArray<T> array, int count)
    {
        _item = default;
        _size = count;
        if (count == 0)
        {
            _list = null;
            _version = 0;
            _flags = 0;
            array.Dispose();
        }
        else if (array.IsPooled)
        {
            _list = array._arrayRef;
            _version = array._version;
            _flags = ArrayPooledFlag;
        }
        else
        {
            _list = array._arrayRef;
            _version = 0;
            _flags = ToArrayFlag;
        }
    }

    internal PooledReadOnlyList(object? list, int size, int version, byte flags)
    {
        _item = default;
        _list = size == 0 ? null : list;
        _size = size;
        _version = version;
        _flags = size == 0 ? (byte)0 : flags;
    }

    public static PooledReadOnlyList<T> Empty => default;

    public static implicit operator PooledReadOnlyList<T>(T item) => new(item);

    public int Count => _list == null ? 0 : _size;

    public bool IsEmpty => Count == 0;

    /// <summary>
    /// The same items seen as TTo, without a copy: T must be a reference type that is a TTo. The
    /// storage stays shared: the cast list is valid as long as this one, and only one is disposed.
    /// </summary>
    public PooledReadOnlyList<TTo> UnsafeCast<TTo>() where TTo : class =>
        ReferenceEquals(_list, ItemOrArray<T>.ItemArray) ? new PooledReadOnlyList<TTo>(Unsafe.As<TTo>(_item), true) : new PooledReadOnlyList<TTo>(_list, _size, _version, _flags);

    public T this[int index]
    {
        get
        {
            if ((uint)index >= (uint)Count)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            if ((_flags & (ArrayPooledFlag | ToArrayFlag)) != 0)
                return GetArray()[index];
            if (ReferenceEquals(_list, ItemOrArray<T>.ItemArray))
                return _item!;
            return Unsafe.As<IReadOnlyList<T>>(_list!)[index];
        }
    }

    /// <summary>
    /// Gives the items as a span when they are held inline or in an array.
    /// </summary>
    public bool TryGetSpan(out ReadOnlySpan<T> span)
    {
        if (_list == null)
        {
            span = default;
            return true;
        }

        if ((_flags & (ArrayPooledFlag | ToArrayFlag)) != 0)
        {
            span = new ReadOnlySpan<T>(GetArray(), 0, _size);
            return true;
        }

        if (ReferenceEquals(_list, ItemOrArray<T>.ItemArray))
        {
            span = MemoryMarshal.CreateReadOnlySpan(ref Unsafe.AsRef(in _item)!, 1);
            return true;
        }

        if (_list is T[] array)
        {
            span = new ReadOnlySpan<T>(array, 0, _size);
            return true;
        }

        span = default;
        return false;
    }

    public void Dispose()
    {
        if ((_flags & ArrayPooledFlag) != 0)
            Unsafe.As<PooledArrayStorage>(_list!).Release<T>(_version, _size);
    }

    public Enumerator GetEnumerator() => new(this);

    IEnumerator<T> IEnumerable<T>.GetEnumerator()
    {
        for (var i = 0; i < Count; i++)
            yield return this[i];
    }

    IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<T>)this).GetEnumerator();

    private T[] GetArray() => (_flags & ArrayPooledFlag) != 0 ? Unsafe.As<PooledArrayStorage>(_list!).Get<T>(_version) : Unsafe.As<T[]>(_list!);

    [StructLayout(LayoutKind.Auto)]
    public struct Enumerator : IDisposable
    {
        private readonly PooledReadOnlyList<T> _list;
        private int _index;

        internal Enumerator(PooledReadOnlyList<T> list)
        {
            _list = list;
            _index = -1;
        }

        internal readonly PooledReadOnlyList<T> List => _list;

        public readonly T Current => _list[_index];

        public bool MoveNext() => ++_index < _list.Count;

        public readonly void Dispose()
        {
        }
    }
}

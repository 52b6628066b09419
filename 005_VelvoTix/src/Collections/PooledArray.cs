/*
 * Wraps a count together with either a plain array or a pooled storage slot, plus the storage
 * version seen at creation. Pooled constructors rent storage and copy the input, releasing the
 * storage again if the copy throws. Every read goes through Array, which asks the storage for its
 * buffer by version, so use after Dispose throws instead of reading a recycled buffer. Dispose
 * hands the storage back through its versioned release.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Collections.Internal;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.Collections;

[StructLayout(LayoutKind.Auto)]
public readonly struct PooledArray<T> : IHasDisposedState, IDisposable, IReadOnlyList<T>, IHasReadOnlySpan<T>, IHasEmptyState, IHasInitializedState
{
    /// <summary>
    /// Holds either a T[] (version 0, never pooled) or a PooledArrayStorage (version above 0);
    /// Array and Dispose choose the cast by IsPooled.
    /// </summary>
    internal readonly object? _arrayRef;
    internal readonly int _version;

    [MustDisposeResource]
    public PooledArray(ItemOrIReadOnlyCollection<T> enumerable)
    {
        _version = 0;
        Count = enumerable.Count;
        if (Count == 0)
        {
            _arrayRef = System.Array.Empty<T>();
            return;
        }

        PooledArrayStorage arr = DordelixExtensions.Rent<T>(Count);
        _version = arr.Version;
        _arrayRef = arr;
        try
        {
            enumerable.CopyTo(arr.GetUnsafe<T>());
        }
        catch
        {
            // If the copy throws, the storage is released under this version and the exception
            // rethrown, so nothing stays rented.
            arr.Release<T>(_version, Count);
            throw;
        }
    }

    [MustDisposeResource]
    public PooledArray(ReadOnlySpan<T> span)
    {
        _version = 0;
        Count = span.Length;
        if (Count == 0)
        {
            _arrayRef = System.Array.Empty<T>();
            return;
        }

        PooledArrayStorage arr = DordelixExtensions.Rent<T>(Count);
        _version = arr.Version;
        _arrayRef = arr;
        try
        {
            span.CopyTo(arr.GetUnsafe<T>());
        }
        catch
        {
            arr.Release<T>(_version, Count);
            throw;
        }
    }

    [MustDisposeResource]
    public PooledArray(int count)
    {
        if (count == 0)
        {
            _arrayRef = System.Array.Empty<T>();
            _version = 0;
        }
        else
        {
            var arr = DordelixExtensions.Rent<T>(count);
            _arrayRef = arr;
            _version = arr.Version;
        }

        Count = count;
    }

    public PooledArray(PooledArrayStorage item, int count, int version)
    {
        // Get throws when the version no longer matches the storage, so stale storage is rejected
        // before the length check.
        Should.BeValid(item.Get<T>(version).Length >= count, "size");
        _arrayRef = count == 0 && version < 1 ? System.Array.Empty<T>() : item;
        _version = version;
        Count = count;
    }

    internal PooledArray(object arrayRef, int count, int version)
    {
        _arrayRef = arrayRef;
        _version = version;
        Count = count;
    }

    public bool IsPooled => _version > 0;

    public PooledArrayStorage? Storage => _arrayRef as PooledArrayStorage;

    /// <summary>
    /// Non-pooled instances never report disposed; pooled ones do once the storage version has
    /// moved away from the captured one, for example after Release sets it to int.MinValue.
    /// </summary>
    public bool IsDisposed => _version > 0 && !Unsafe.As<PooledArrayStorage>(_arrayRef).IsValid(_version);

    public ReadOnlySpan<T> ReadOnlySpan => new(Array, 0, Count);

    public bool IsEmpty => Count == 0;

    public bool IsInitialized => _arrayRef != null;

    public ReadOnlyMemory<T> ReadOnlyMemory => new(Array, 0, Count);

    public Span<T> Span => Array.AsSpanUnsafe(Count);

    public int Count { get; }

    public T this[int index]
    {
        get
        {
            // The uint cast folds negative indexes into the same single check: -1 becomes
            // 4294967295, which is never below Count.
            if ((uint)index >= (uint)Count)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            return Array[index];
        }
        set => Span[index] = value;
    }

    internal T[] Array
    {
        get
        {
            if (IsPooled)
                return Unsafe.As<PooledArrayStorage>(_arrayRef).Get<T>(_version);
            return Unsafe.As<T[]>(_arrayRef);
        }
    }

    public static implicit operator Span<T>(PooledArray<T> list) => list.Span;

    public static implicit operator ReadOnlySpan<T>(PooledArray<T> list) => list.Span;

    [HandlesResourceDisposal]
    [MustDisposeResource]
    public static implicit operator PooledReadOnlyList<T>(PooledArray<T> list) => new(list, list.Count);

    public void Dispose()
    {
        // Release succeeds only while the storage still holds this version, so a second Dispose,
        // or disposing a copy of this struct, does nothing.
        if (IsPooled)
            Unsafe.As<PooledArrayStorage>(_arrayRef).Release<T>(_version, Count);
    }

    public ArraySegmentEnumerator<T> GetEnumerator() => new(_arrayRef, 0, Count, _version);

    IEnumerator IEnumerable.GetEnumerator() => CollectionSlimExtensions.GetEnumeratorRef<T>(this);

    IEnumerator<T> IEnumerable<T>.GetEnumerator() => CollectionSlimExtensions.GetEnumeratorRef<T>(this);
}

/*
 * A growable write buffer for unmanaged items, backed by pooled storage, where WrittenCount marks
 * the filled prefix. GetSpan and GetMemory grow the buffer first through CheckAndResizeBuffer, and
 * callers then Advance by the amount they wrote. Growth rents a larger storage, copies the written
 * prefix, and stamps the new storage with the writer's version, so the single _version field stays
 * valid. Old storages are released at once, or kept in _previousRented until Dispose when
 * clearArray was set.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.Collections;

[StructLayout(LayoutKind.Auto)]
public struct PooledBufferWriterSlim<T> : IHasDisposedState, IHasInitializedState, IDisposable where T : unmanaged
{
    /// <summary>
    /// null means old buffers are released on growth; "" means clearArray was set and nothing is
    /// kept yet; anything else is one storage or a list of them, all released in Dispose.
    /// </summary>
    private object? _previousRented;
    private PooledArrayStorage? _rentedBufferStorage;
    private int _version;

    [MustDisposeResource]
    public PooledBufferWriterSlim(int initialCapacity, bool clearArray)
    {
        Should.BeValid(initialCapacity > -1, nameof(initialCapacity));
        _rentedBufferStorage = Rent(initialCapacity);
        _previousRented = clearArray ? "" : null;
        _version = _rentedBufferStorage.Version;
        WrittenCount = 0;
    }

    [MemberNotNullWhen(true, nameof(_rentedBufferStorage))]
    public bool IsInitialized => _rentedBufferStorage != null;

    public readonly Memory<T> WrittenMemory => RentedBuffer.AsMemory(0, WrittenCount);

    public int WrittenCount { get; private set; }

    public readonly int Capacity => RentedBuffer.Length;

    public readonly bool IsDisposed => _rentedBufferStorage != null && !_rentedBufferStorage.IsValid(_version);

    internal readonly T[] RentedBuffer => _rentedBufferStorage!.Get<T>(_version);

    public void Write(T item)
    {
        GetSpan(1)[0] = item;
        Advance(1);
    }

    public void Write(ReadOnlySpan<T> items)
    {
        if (items.Length == 0)
            return;

        items.CopyTo(GetSpan(items.Length));
        Advance(items.Length);
    }

    public void Advance(int count, bool checkSize = false)
    {
        Should.BeValid(count >= 0, "count >= 0");
        if (checkSize)
            CheckAndResizeBuffer(count);
        // Written as a subtraction so WrittenCount + count cannot overflow; for example, length
        // 256 with 250 written allows counts up to 6.
        Should.BeValid(WrittenCount <= RentedBuffer.Length - count, "WrittenCount <= RentedBuffer.Length - count");
        WrittenCount += count;
    }

    public Memory<T> GetMemory(int sizeHint = 0)
    {
        CheckAndResizeBuffer(sizeHint);
        // A zero hint returns the whole free tail, while the resize check still asks for 256 free
        // items.
        if (sizeHint == 0)
            return RentedBuffer.AsMemory(WrittenCount);
        return RentedBuffer.AsMemory(WrittenCount, sizeHint);
    }

    public Span<T> GetSpan(int sizeHint = 0)
    {
        CheckAndResizeBuffer(sizeHint);
        if (sizeHint == 0)
            return RentedBuffer.AsSpan(WrittenCount);
        return RentedBuffer.AsSpan(WrittenCount, sizeHint);
    }

    public Span<T> GetSpanAdvance(int sizeHint) => GetMemoryAdvance(sizeHint).Span;

    public Memory<T> GetMemoryAdvance(int sizeHint)
    {
        CheckAndResizeBuffer(sizeHint);
        var result = RentedBuffer.AsMemory(WrittenCount, sizeHint);
        Advance(sizeHint);
        return result;
    }

    public void SetWrittenCount(int index)
    {
        Should.BeValid(index >= 0, nameof(index));
        // Accepts 0 through Capacity - 1.
        Should.BeValid(index < Capacity, nameof(index));
        WrittenCount = index;
    }

    public void Clear()
    {
        RentedBuffer.AsSpan(0, WrittenCount).Clear();
        WrittenCount = 0;
    }

    [HandlesResourceDisposal]
    [MustDisposeResource]
    public PooledArray<T> AsPooledArray() => new(_rentedBufferStorage!, WrittenCount, _version);

    [MustDisposeResource]
    public PooledArray<T> ToPooledArray() => new(WrittenMemory.Span);

    public void Dispose()
    {
        if (_rentedBufferStorage == null)
            return;

        if (!ReferenceEquals("", _previousRented) && _previousRented != null)
        {
            foreach (var storage in ItemOrIReadOnlyList.FromRawValue<object>(_previousRented))
                Unsafe.As<PooledArrayStorage>(storage).Release<T>(_version);
        }

        _rentedBufferStorage.Release<T>(_version);
        WrittenCount = 0;
    }

    private void CheckAndResizeBuffer(int sizeHint)
    {
        Should.BeValid(sizeHint >= 0, nameof(sizeHint));
        if (sizeHint == 0)
            sizeHint = 256;

        if (_rentedBufferStorage!.IsEmpty)
        {
            _rentedBufferStorage = Rent(sizeHint);
            _version = _rentedBufferStorage.Version;
        }

        var rentedBuffer = _rentedBufferStorage.Get<T>(_version);
        var availableSpace = rentedBuffer.Length - WrittenCount;
        if (sizeHint <= availableSpace)
            return;

        var oldLength = rentedBuffer.Length;
        // Doubles the buffer, or grows it by the hint when that is larger: length 256, written 200
        // and hint 100 give 256 + 256 = 512, while hint 600 gives 256 + 600 = 856.
        var minSize = Math.Max(sizeHint, oldLength);
        var length = (uint)(oldLength + minSize);

        if (length > int.MaxValue)
        {
            // If doubling passes int.MaxValue, only the requested hint is added before giving up
            // with an out-of-memory exception.
            length = (uint)(oldLength + sizeHint);
            if (length > int.MaxValue)
                ExceptionManager.ThrowOutOfMemoryExceptionBufferMaximumSizeExceeded(length);
        }

        var previous = _rentedBufferStorage;
        _rentedBufferStorage = Rent((int)length);
        // Overwrites the new storage's version with the writer's, so RentedBuffer and Dispose keep
        // using _version.
        _rentedBufferStorage.Version = _version;
        var newRentedBuffer = _rentedBufferStorage.Get<T>(_version);
        rentedBuffer.AsSpan(0, WrittenCount).CopyTo(newRentedBuffer);
        if (_previousRented == null)
        {
            previous.Release<T>(_version, WrittenCount);
            return;
        }

        if (rentedBuffer.Length == 0)
            return;

        if (ReferenceEquals("", _previousRented))
            _previousRented = previous;
        else
        {
            var list = ItemOrList<object>.FromRawValue(_previousRented);
            list.Add(previous);
            _previousRented = list.GetRawValue();
        }
    }

    /// <summary>
    /// Never rents fewer than 256 items.
    /// </summary>
    private static PooledArrayStorage Rent(int minimumLength) => DordelixExtensions.Rent<T>(Math.Max(minimumLength, 256));
}

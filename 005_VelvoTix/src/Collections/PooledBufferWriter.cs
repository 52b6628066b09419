/*
 * Class form of PooledBufferWriterSlim<T> for APIs that take IBufferWriter<T> or IMemoryOwner<T>.
 * Every member forwards to the one struct field, which lives in this object, so changes to its
 * write count and buffer persist.
 */
using System.Buffers;
using JetBrains.Annotations;

namespace VelvoTix.Collections;

public sealed class PooledBufferWriter<T> : IBufferWriter<T>, IMemoryOwner<T> where T : unmanaged
{
    private PooledBufferWriterSlim<T> _buffer;

    [MustDisposeResource]
    public PooledBufferWriter(bool clearArray, int initialCapacity = 256) => _buffer = new PooledBufferWriterSlim<T>(initialCapacity, clearArray);

    public ReadOnlyMemory<T> WrittenMemory => _buffer.WrittenMemory;

    public int WrittenCount => _buffer.WrittenCount;

    /// <summary>
    /// Exposes only the written part, not the whole rented buffer.
    /// </summary>
    Memory<T> IMemoryOwner<T>.Memory => _buffer.WrittenMemory;

    [HandlesResourceDisposal]
    [MustDisposeResource]
    public PooledArray<T> AsPooledArray() => _buffer.AsPooledArray();

    public void Advance(int count) => _buffer.Advance(count);

    public Memory<T> GetMemory(int sizeHint = 0) => _buffer.GetMemory(sizeHint);

    public Span<T> GetSpan(int sizeHint = 0) => _buffer.GetSpan(sizeHint);

    public void Dispose() => _buffer.Dispose();
}

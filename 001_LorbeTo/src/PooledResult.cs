using System;
using VelvoTix.Collections;

/// <summary>
/// Read items together with the buffer that their bytes point into; disposing releases both.
/// </summary>
internal readonly struct PooledResult<T> : IDisposable
{
    private readonly PooledBufferWriterSlim<byte> _buffer;

    public PooledResult(PooledReadOnlyList<T> items, PooledBufferWriterSlim<byte> buffer)
    {
        Items = items;
        _buffer = buffer;
    }

    public PooledReadOnlyList<T> Items { get; }

    public void Dispose()
    {
        Items.Dispose();
        _buffer.Dispose();
    }
}

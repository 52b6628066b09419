using System;

/// <summary>
/// Bytes of a kind in a native block: a part (offset, length) of the block that the handle owns.
/// Converting it to an ApiHandle moves the bytes into managed memory and frees the block. The
/// default value is empty.
/// </summary>
internal readonly struct NativeBuffer
{
    private readonly NativeMemoryHandle? _handle;
    private readonly int _offset;

    public NativeBuffer(NativeMemoryHandle handle, BufferFormat format) : this(handle, format, 0, handle.Size)
    {
    }

    private NativeBuffer(NativeMemoryHandle handle, BufferFormat format, int offset, int length)
    {
        _handle = handle;
        Format = format;
        _offset = offset;
        Length = length;
    }

    public BufferFormat Format { get; }

    public int Length { get; }

    public Span<byte> Span => _handle == null ? default : KeyUtils.AsSpan(_handle.Pointer, _handle.Size).Slice(_offset, Length);

    /// <summary>The part of length bytes from offset of this buffer, on the same block.</summary>
    public NativeBuffer Slice(int offset, int length)
    {
        VelvoTix.Should.BeValid(offset >= 0 && length >= 0 && offset + length <= Length, nameof(length));
        return new NativeBuffer(_handle!, Format, _offset + offset, length);
    }

    public static implicit operator ApiHandle(NativeBuffer buffer)
    {
        if (buffer._handle == null)
            return default;
        var bytes = buffer.Span.ToArray();
        buffer._handle.Free();
        return new ApiHandle(bytes, buffer.Format);
    }
}

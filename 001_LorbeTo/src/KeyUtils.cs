using System;

/// <summary>
/// Reads and copies the bytes of key handles.
/// </summary>
internal static partial class KeyUtils
{
    /// <summary>The byte at index of the handle.</summary>
    public static byte ReadByte(ApiHandle handle, int index)
    {
        var buffer = handle.Rent();
        try
        {
            return buffer.Memory.Span[index];
        }
        finally
        {
            buffer.Release();
        }
    }

    /// <summary>A copy of the handle with its own bytes, so disposing one leaves the other intact.</summary>
    public static ApiHandle Copy(ApiHandle handle)
    {
        var buffer = handle.Rent();
        try
        {
            return new ApiHandle(buffer.Memory.ToArray(), handle.Kind);
        }
        finally
        {
            buffer.Release();
        }
    }

    /// <summary>The size bytes of a native block.</summary>
    public static unsafe Span<byte> AsSpan(nint pointer, int size) => new((void*)pointer, size);

    /// <summary>Throws when a native call returned a failure code (not 0).</summary>
    public static void ThrowIfFailed(int result, string? message)
    {
        if (result != 0)
            throw new InvalidOperationException(message ?? $"The native call failed ({result}).");
    }

    /// <summary>The pointer a native call returned; throws for 0.</summary>
    public static nint ThrowIfZero(nint pointer, string? message) =>
        pointer != 0 ? pointer : throw new InvalidOperationException(message ?? "The native call returned no memory.");
}

using System;

/// <summary>
/// Copies the bytes of a native private key block.
/// </summary>
internal static class SecretCopier
{
    /// <summary>
    /// Copies length bytes from offset of the size-byte secret at source into destination. When a
    /// range start..end is given (not -1), it must lie inside the secret.
    /// </summary>
    public static void Copy(nint source, int size, nint curve, Span<byte> destination, int offset, int length, int start, int end)
    {
        if (start != -1 && (start < 0 || end > size || start > end))
            throw new ArgumentOutOfRangeException(nameof(start));
        KeyUtils.AsSpan(source, size).Slice(offset, length).CopyTo(destination);
    }
}

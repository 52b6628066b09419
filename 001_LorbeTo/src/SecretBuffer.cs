using System;

/// <summary>
/// Access to the bytes of an ApiHandle, from Rent until Release.
/// </summary>
internal readonly struct SecretBuffer
{
    public SecretBuffer(ReadOnlyMemory<byte> memory)
    {
        Memory = memory;
    }

    /// <summary>A buffer of its own copy of the secret bytes of a key.</summary>
    public SecretBuffer(ReadOnlySpan<byte> secret, ApiTargetKind kind, object owner) : this(secret.ToArray())
    {
    }

    public ReadOnlyMemory<byte> Memory { get; }

    public ReadOnlySpan<byte> Data => Memory.Span;

    /// <summary>
    /// Ends the use of the bytes; they stay owned (and cleared) by their handle.
    /// </summary>
    public void Release()
    {
    }
}

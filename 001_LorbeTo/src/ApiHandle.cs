using System;
using System.Runtime.CompilerServices;
using System.Text;

/// <summary>
/// Secret bytes with their kind. Rent gives access to them until the buffer is released; Dispose
/// clears them. The default value is empty.
/// </summary>
internal readonly partial struct ApiHandle : IDisposable, IEquatable<ApiHandle>
{
    private readonly byte[]? _data;
    private readonly StrongBox<bool>? _disposed;

    public ApiHandle(byte[] data, ApiTargetKind kind)
    {
        _data = data;
        _disposed = new StrongBox<bool>();
        Kind = kind;
    }

    /// <summary>A handle of its own copy of the secret of a key.</summary>
    public ApiHandle(ISecretKeySource source, ApiTargetKind kind) : this(new byte[source.GetKeyLength()], kind)
    {
        source.CopySecret(_data, 0, _data!.Length);
    }

    /// <summary>A handle of its own copy of length bytes from offset of the owner's memory; the owner is returned.</summary>
    public ApiHandle(System.Buffers.IMemoryOwner<byte> owner, int length, ApiTargetKind kind, int offset) : this(owner.Memory.Slice(offset, length).ToArray(), kind)
    {
        owner.Memory.Span.Clear();
        owner.Dispose();
    }

    public ApiTargetKind Kind { get; }

    public bool IsEmpty => _data == null;

    /// <summary>Whether the handle, or a copy of it, was disposed (its bytes are cleared).</summary>
    public bool IsDisposed => _disposed?.Value ?? false;

    /// <summary>The number of bytes held.</summary>
    public int Length => _data?.Length ?? 0;

    public ApiTargetKind GetKind() => Kind;

    public int GetLength() => Length;

    public int GetSize() => Length;

    /// <summary>A handle of its own copy of length bytes from offset.</summary>
    public ApiHandle Slice(int offset, int length) => new((_data ?? []).AsSpan(offset, length).ToArray(), Kind);

    public ApiHandle Slice(int offset) => Slice(offset, Length - offset);

    public void CopyTo(Span<byte> destination) => (_data ?? []).CopyTo(destination);

    public SecretBuffer Rent() => new(_data ?? []);

    public SecretBuffer Open() => Rent();

    /// <summary>Two handles are equal when they hold the same secret bytes (or are both empty).</summary>
    public bool Equals(ApiHandle other) => _data == null ? other._data == null : other._data != null && _data.AsSpan().SequenceEqual(other._data);

    public override bool Equals(object? obj) => obj is ApiHandle other && Equals(other);

    public override int GetHashCode() => _data == null ? 0 : _data.Length;

    public void Dispose()
    {
        if (_data != null)
            Array.Clear(_data);
        if (_disposed != null)
            _disposed.Value = true;
    }

    /// <summary>A handle of a text secret (a sign-in token), as UTF-8 bytes; no kind gives Binary.</summary>
    public ApiHandle(string text, ApiTargetKind? kind) : this(Encoding.UTF8.GetBytes(text), kind ?? ApiTargetKind.Binary)
    {
    }

    /// <summary>The bytes read back as the UTF-8 text they hold (a token stored by AuthApiHandler).</summary>
    public override string ToString() => _data == null ? "" : Encoding.UTF8.GetString(_data);
}

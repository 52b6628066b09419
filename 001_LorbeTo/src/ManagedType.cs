using VelvoTix.Enums;

/// <summary>
/// The kind of a key. Default is the secp256k1 key of EVM networks, whose public key is given
/// uncompressed: the prefix 0x04 and the two 32-byte coordinates.
/// </summary>
internal sealed class ManagedType : EnumBase<ManagedType, int>
{
    public static readonly ManagedType Default = new(1);

    /// <summary>No key kind: nothing is made for it.</summary>
    public static readonly ManagedType None = new(0);

    /// <summary>A raw 32-byte public key (sr25519).</summary>
    public static readonly ManagedType PublicKey = new(2);

    private ManagedType(int value, string? name = null) : base(value, name)
    {
    }

    /// <summary>
    /// The key bytes in this kind's form: a compressed secp256k1 key (33 bytes) is given uncompressed.
    /// </summary>
    public ReadOnlyMemory<byte> Normalize(ReadOnlyMemory<byte> data) =>
        this == Default && data.Length == 33 ? KeyCodecBase.Curve.Curve.DecodePoint(data.ToArray()).GetEncoded(false) : data;

    public bool IsValidPublicKey(ReadOnlySpan<byte> publicKey) => this == Default && publicKey.Length == 65 && publicKey[0] == 0x04;
}

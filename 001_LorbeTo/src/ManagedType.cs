using VelvoTix.Enums;

/// <summary>
/// The kind of a key. Default is the secp256k1 key of EVM networks, whose public key is given
/// uncompressed: the prefix 0x04 and the two 32-byte coordinates.
/// </summary>
internal sealed class ManagedType : EnumBase<ManagedType, int>
{
    public static readonly ManagedType Default = new(1);

    private ManagedType(int value, string? name = null) : base(value, name)
    {
    }

    public bool IsValidPublicKey(ReadOnlySpan<byte> publicKey) => this == Default && publicKey.Length == 65 && publicKey[0] == 0x04;
}

using VelvoTix.Enums;

/// <summary>
/// The curve of a derived key.
/// </summary>
internal sealed class KeyValue : EnumBase<KeyValue, int>
{
    public static readonly KeyValue Secp256k1 = new(0, "secp256k1");

    private KeyValue(int value, string? name = null) : base(value, name)
    {
    }
}

/// <summary>
/// A derivation path option of a network: an owned descriptor's location, a versioned key's version.
/// On a bitcoin-family network (NetworkAddressProvider.ChildPaths) it is a BIP purpose, 44 for legacy
/// (base58) addresses, 49 for segwit nested in a script hash, 84 for native segwit (bech32), and
/// whether it is in use.
/// </summary>
internal sealed partial class ConvertOptions
{
    private readonly int _purpose;
    private readonly bool _isEnabled;

    public ConvertOptions(int purpose, bool isEnabled = true)
    {
        _purpose = purpose;
        _isEnabled = isEnabled;
    }

    /// <summary>The option's value, its purpose: two options of the same purpose are one location.</summary>
    public int Value => _purpose;

    public int GetPurpose() => _purpose;

    public bool IsEnabled() => _isEnabled;

    public bool IsNativeSegwit() => _purpose == 84;

    public bool IsNestedSegwit() => _purpose == 49;

    public bool IsSegwit() => IsNativeSegwit() || IsNestedSegwit();
}

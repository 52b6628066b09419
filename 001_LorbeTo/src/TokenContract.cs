/// <summary>
/// An account that stands for many addresses: an extended public key (WalletAccount), from which
/// the address of each derivation path is made.
/// </summary>
internal interface TokenContract : Address
{
    /// <summary>The address of the key the path derives from the account's key; null when the path does not parse.</summary>
    Address? LoadFromString(ReadOnlySpan<char> value);

    /// <summary>The address of a derivation path the API names ("m/0/3"…).</summary>
    Address? DeriveAddress(string path) => LoadFromString(path);
}

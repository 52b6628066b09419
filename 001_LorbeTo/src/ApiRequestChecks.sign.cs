/// <summary>
/// Which signing handler of a wallet takes an address: substrate addresses go to the substrate
/// signer (WalletRequestHandler2), EVM addresses to the EVM signer (CryptoApiHandler).
/// </summary>
internal static partial class ApiRequestChecks
{
    /// <summary>Whether the address is of a substrate network (SS58).</summary>
    public static bool IsSecure(Address address) => address.Network is AddressNetwork;

    /// <summary>Whether the address is of an EVM network.</summary>
    public static bool IsSupported(Address address) => IsEvmAddress(address);
}

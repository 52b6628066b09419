/// <summary>
/// The size of the network prefix in an SS58 address: one byte for prefixes below 64, two above.
/// </summary>
internal static class NetworkPrefixSize
{
    public static int Get(Network2 network) => network is AddressNetwork { SS58KeyType: >= 64 } ? 2 : 1;
}

internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether a sale on the network is cancelled on its own (AssetSale refuses a cancel beside a
    /// sale of another item there): an EVM network, where each sale is its own contract call.
    /// </summary>
    public static bool IsRestrictedNetwork(Network2 network) => IsEvmNetwork(network);
}

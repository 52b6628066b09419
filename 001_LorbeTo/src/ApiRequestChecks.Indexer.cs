/// <summary>
/// The network checks of the NFT and token list handler (ApiSyncComponent).
/// </summary>
internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether the indexer pages the network's NFT and token lists by cursor, else by page number:
    /// a substrate network.
    /// </summary>
    public static bool UsesCursor(Network2 network) => IsSubstrateNetwork(network);
}

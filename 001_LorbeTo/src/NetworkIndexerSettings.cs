/// <summary>
/// Where a network's NFT and token lists are read (ApiSyncComponent): the indexer's API (TokenKey,
/// an ApiStatus whose base address the API service answers: the GraphQL API) and, under it, the
/// GraphQL endpoint of each list, named after the network ("graphql/ethereum/coins"…).
/// </summary>
internal sealed class NetworkIndexerSettings(Network2 network)
{
    public ApiStatus TokenKey => ApiStatus.Get;

    /// <summary>The tokens an address holds.</summary>
    public string CoinsUrl => $"graphql/{network.Id}/coins";

    /// <summary>The tokens an address holds that the indexer flagged (hidden from the token list).</summary>
    public string FlaggedCoinsUrl => $"graphql/{network.Id}/flagged-coins";

    /// <summary>The NFTs an address holds.</summary>
    public string AssetsUrl => $"graphql/{network.Id}/assets";

    /// <summary>The NFTs an address holds, read anew rather than from the indexer's cache.</summary>
    public string ForcedAssetsUrl => $"graphql/{network.Id}/forced-assets";

    /// <summary>The collections whose NFTs a set of wallets holds.</summary>
    public string ListingsUrl => $"graphql/{network.Id}/listings";

    /// <summary>A collection with its NFTs.</summary>
    public string CollectionsUrl => $"graphql/{network.Id}/collections";
}

/// <summary>
/// The network's indexer settings under the name the NFT and token list handler reads them by.
/// </summary>
internal static class NetworkIndexerSettingsExtensions
{
    public static NetworkIndexerSettings GetApiInfo(this Network2 network) => new(network);
}

using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Checks that the app's models and requests share.
/// </summary>
internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Two coins are the same when their keys (id within network id) are equal; a null coin
    /// equals only another null.
    /// </summary>
    public static bool AreEqual(Coin? x, Coin? y)
    {
        if (ReferenceEquals(x, y))
            return true;
        return x != null && y != null && x.Id == y.Id;
    }

    /// <summary>Whether the network is an EVM network, the one whose addresses NetworkAddress2 reads and makes.</summary>
    public static bool IsSupportedNetwork(Network2? network) => network is ApiNetwork;

    /// <summary>Whether the network's addresses compare ignoring case: EVM hex addresses do.</summary>
    public static bool IsCaseInsensitive(Network2? network) => IsSupportedNetwork(network);

    /// <summary>Whether there is no address, or it has no text.</summary>
    public static bool IsEmpty(Address? address) => address == null || string.IsNullOrEmpty(address.Value);

    /// <summary>Whether the address is a substrate address on neither the primary nor the secondary network.</summary>
    public static bool IsLegacyAddress(Address address) =>
        address is NetworkAddress networkAddress && !AssetKinds.Primary.Equals(networkAddress.Network) && !AssetKinds.Secondary.Equals(networkAddress.Network);

    /// <summary>The value itself; a null value throws, as the caller needs one.</summary>
    public static T EnsureNotNull<T>(T? value) where T : class => value ?? throw new ArgumentNullException(nameof(value));

    /// <summary>The coin of the key, as the API context's coin list has it; null when there is none.</summary>
    public static async ValueTask<Coin?> GetCoinAsync(ApiContext context, ItemKey key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        using var coins = await ApiClient.GetCoinsAsync(context, PooledReadOnlyList.Get(key), metadata, cancellationToken).ConfigureAwait(false);
        return coins.TryGetValue(key, out var coin) ? coin : null;
    }

    /// <summary>The coin of the key, or null (as GetCoinAsync).</summary>
    public static ValueTask<Coin?> TryGetCoinAsync(ApiContext context, ItemKey key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetCoinAsync(context, key, metadata, cancellationToken);

    /// <summary>
    /// The id an asset has on its chain (a token's blockchain id); none for an asset that has no
    /// such id.
    /// </summary>
    public static Optional<string> GetNetworkId(ApiAsset asset) =>
        asset is TokenAsset token ? new Optional<string>(token.GetBlockchainId()) : default;
}

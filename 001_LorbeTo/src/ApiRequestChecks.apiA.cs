using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The checks of the fee, network and coin handlers.
/// </summary>
internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether the network's fees come as ready tiers of the coin's own amounts: a bitcoin-like
    /// network, whose fee tiers the wallet API gives per speed.
    /// </summary>
    public static bool HasFeatures(INetworkRequest request) => request.Network is clm;

    /// <summary>Whether the request's network reads its fees in its own unit (Gwei): an EVM network.</summary>
    public static bool IsCustom(INetworkRequest request) => IsCustom(request.Network);

    /// <summary>Whether the network's fee values are Gwei, converted to the coin: an EVM network.</summary>
    public static bool IsCustom(Network2 network) => IsSupportedNetwork(network);

    /// <summary>Whether the network is one the app knows (made as one of its network kinds, so listed by GetNetworks).</summary>
    public static bool IsSupported(Network2? network) => network is AssetKinds;

    /// <summary>Whether the request's network is one the app knows.</summary>
    public static bool IsSupported(INetworkRequest request) => IsSupported(request.Network);

    /// <summary>Whether the address has unspent outputs to ask for (UtxoProvider): one of a bitcoin-like network.</summary>
    public static bool IsSupported(AddressedApiRequest request) => request.Network is clm;

    /// <summary>Whether the token has allowances to ask for (AllowanceHandler): a contract of an EVM network.</summary>
    public static bool IsSupported(AllowanceRequest request) => IsEvmAddress(request);

    /// <summary>Whether the address belongs to a network (and so has the network's API settings).</summary>
    public static bool IsNetworkAddress(Address? address) => address is INetworkRequest;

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

    /// <summary>Whether the network is the app's main substrate network (AssetKinds.Primary).</summary>
    public static bool IsMainNetwork(Network2? network) => AssetKinds.Primary.Equals(network);

    /// <summary>Whether the network is the app's second substrate network (AssetKinds.Secondary), where the main one is tried out first.</summary>
    public static bool IsTestNetwork(Network2? network) => AssetKinds.Secondary.Equals(network);

    /// <summary>Whether the network is an EVM network (its addresses take ERC tokens).</summary>
    public static bool IsEvmNetwork(Network2? network) => IsSupportedNetwork(network);

    /// <summary>The address a route pays to when no token contract lookup gave one: the route's own address.</summary>
    public static Address CreateAddress(Address address) => address;

    /// <summary>The coin of the key, or null (GetCoinAsync under the name some handlers call it by).</summary>
    public static ValueTask<Coin?> awhj(ApiContext context, ItemKey key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetCoinAsync(context, key, metadata, cancellationToken);

    /// <summary>Whether the network is the main substrate network (IsMainNetwork under another name).</summary>
    public static bool awik(Network2? network) => IsMainNetwork(network);

    /// <summary>Whether the network is the second substrate network (IsTestNetwork under another name).</summary>
    public static bool awim(Network2? network) => IsTestNetwork(network);

    /// <summary>Whether the request's address is on an EVM network (so may be a token contract).</summary>
    public static bool IsEvmAddress(INetworkRequest request) => IsEvmNetwork(request.Network);

    /// <summary>Whether the network has the feature; the only one the app tells is Testnet, its second substrate network.</summary>
    public static bool HasFlags(Network2? network, NetworkFeature feature) => feature == NetworkFeature.Testnet && IsTestNetwork(network);

    /// <summary>Whether a handler of the address type takes the request (CanHandle under the name some handlers call it by).</summary>
    public static bool awhn(BaseAddressRequest request, AddressType type) => CanHandle(request, type);

    /// <summary>The address as a handler's answer (AsResult under the name some handlers call it by).</summary>
    public static ValueTask<PooledReadOnlyList<Address>> awhl(Address? address) => AsResult(address);
}

using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The network checks of the fee, network, coin, price, staking, pool and reward handlers.
/// </summary>
internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether the network's fees come as ready tiers of the coin's own amounts: a bitcoin-like
    /// network, whose fee tiers the wallet API gives per speed.
    /// </summary>
    public static bool HasFeatures(INetworkRequest request) => request.Network is BitcoinLikeNetwork;

    /// <summary>Whether the request's network reads its fees in its own unit (Gwei): an EVM network.</summary>
    public static bool IsCustom(INetworkRequest request) => IsCustom(request.Network);

    /// <summary>Whether the network's fee values are Gwei, converted to the coin: an EVM network.</summary>
    public static bool IsCustom(Network2 network) => IsSupportedNetwork(network);

    /// <summary>Whether the network is one the app knows (made as one of its network kinds, so listed by GetNetworks).</summary>
    public static bool IsSupported(Network2? network) => network is AssetKinds;

    /// <summary>Whether the request's network is one the app knows.</summary>
    public static bool IsSupported(INetworkRequest request) => IsSupported(request.Network);

    /// <summary>Whether the network is the app's main substrate network (AssetKinds.Primary).</summary>
    public static bool IsMainNetwork(Network2? network) => AssetKinds.Primary.Equals(network);

    /// <summary>Whether the network is the app's second substrate network (AssetKinds.Secondary), where the main one is tried out first.</summary>
    public static bool IsTestNetwork(Network2? network) => AssetKinds.Secondary.Equals(network);

    /// <summary>Whether the network is an EVM network (its addresses take ERC tokens).</summary>
    public static bool IsEvmNetwork(Network2? network) => IsSupportedNetwork(network);

    /// <summary>Whether the request's address is on an EVM network (so may be a token contract).</summary>
    public static bool IsEvmAddress(INetworkRequest request) => IsEvmNetwork(request.Network);

    /// <summary>Whether the network has the feature; the only one the app tells is Testnet, its second substrate network.</summary>
    public static bool HasFlags(Network2? network, NetworkFeature feature) => feature == NetworkFeature.Testnet && IsTestNetwork(network);

    /// <summary>
    /// Whether the request's network is a test network: its coins have no price or market data
    /// (the price handlers' first check; ExchangeRateHandler leaves them out the same way).
    /// </summary>
    public static bool IsNonInteractive(INetworkRequest request) => HasFlags(request.Network, NetworkFeature.Testnet);

    /// <summary>The market data handler's name of IsNonInteractive.</summary>
    public static bool IsRequiredAuthentication(INetworkRequest request) => IsNonInteractive(request);

    // The three network families the price feed knows, under the names the price handlers test them by.

    /// <summary>Whether the request's network is an EVM network.</summary>
    public static bool IsError(INetworkRequest request) => IsEvmAddress(request);

    /// <summary>Whether the request's network is a bitcoin-like network.</summary>
    public static bool IsBottomSheet(INetworkRequest request) => HasFeatures(request);

    /// <summary>Whether the request's network is a substrate network.</summary>
    public static bool IsSnackbar(INetworkRequest request) => request.Network is AddressNetwork;

    public static bool IsReadRequest(INetworkRequest request) => IsError(request);

    public static bool IsMutationRequest(INetworkRequest request) => IsBottomSheet(request);

    public static bool IsDeleteRequest(INetworkRequest request) => IsSnackbar(request);

    /// <summary>
    /// Whether the request's network is one of the app's two substrate networks (the main one or
    /// the one it is tried out on), whose claims go to their own GraphQL API rather than the
    /// wallet API.
    /// </summary>
    public static bool IsMainOrTestNetwork(INetworkRequest request) => IsMainNetwork(request.Network) || IsTestNetwork(request.Network);

    /// <summary>Whether the network is a substrate network, whose keys sign with sr25519.</summary>
    public static bool IsSubstrateNetwork(Network2? network) => network is AddressNetwork;

    /// <summary>IsSubstrateNetwork of the request's network.</summary>
    public static bool IsSubstrateNetwork(INetworkRequest request) => IsSubstrateNetwork(request.Network);

    /// <summary>
    /// Whether a sale on the network is cancelled on its own (AssetSale refuses a cancel beside a
    /// sale of another item there): an EVM network, where each sale is its own contract call.
    /// </summary>
    public static bool IsRestrictedNetwork(Network2 network) => IsEvmNetwork(network);

    /// <summary>
    /// The network of an account whose addresses are looked up by derivation path: a bitcoin-like
    /// network, where an account (an extended key) makes a new address per path; null for others.
    /// </summary>
    public static Network2? GetBitcoinLikeNetwork(TokenContract contract) => contract.Network as BitcoinLikeNetwork;

    /// <summary>Whether the network needs the chain feature (NetworkCoinExtensions.Flags).</summary>
    public static bool HasFlag(Network2 network, NetworkFlags flag) => Equals(network.Flags, flag);
}

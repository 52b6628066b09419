using VelvoTix.Common;

internal static partial class ApiRequestChecks
{
    /// <summary>
    /// The id an asset has on its chain (a token's blockchain id); none for an asset that has no
    /// such id.
    /// </summary>
    public static Optional<string> GetNetworkId(ApiAsset asset) =>
        asset is TokenAsset token ? new Optional<string>(token.GetBlockchainId()) : default;
}

internal static partial class ApiRequestChecks
{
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
}

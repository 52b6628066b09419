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
}

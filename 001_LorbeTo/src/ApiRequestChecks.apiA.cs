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

    /// <summary>Whether the address belongs to a network (and so has the network's API settings).</summary>
    public static bool IsNetworkAddress(Address? address) => address is INetworkRequest;

    /// <summary>The value itself; a null value throws, as the caller needs one.</summary>
    public static T EnsureNotNull<T>(T? value) where T : class => value ?? throw new ArgumentNullException(nameof(value));
}

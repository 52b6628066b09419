internal static partial class ApiRequestChecks
{
    /// <summary>Whether the network is a substrate network, whose keys sign with sr25519.</summary>
    public static bool awhv(Network2? network) => network is AddressNetwork;

    /// <summary>awhv of the request's network.</summary>
    public static bool awhv(INetworkRequest request) => awhv(request.Network);

    /// <summary>awhu of the request's network.</summary>
    public static bool awhu(INetworkRequest request) => awhu(request.Network);
}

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

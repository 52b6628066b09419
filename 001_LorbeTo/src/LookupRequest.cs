using VelvoTix.Api.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// Asks the serializer for the signing key stored in the bytes of a handle.
/// </summary>
internal sealed class LookupRequest : IApiRequest<ISerializer, LookupRequest, Cipher>, IApiRequestBase<ApiContext, LookupRequest, ValueTask<CoinInfo>>
{
    public readonly ApiHandle Key;

    public LookupRequest(ApiHandle key)
    {
        Key = key;
    }

    /// <summary>
    /// Asks the context for the coin an asset record of the target stands for.
    /// </summary>
    public LookupRequest(ComponentTarget target, AssetRecord asset)
    {
        Target = target;
        Asset = asset;
    }

    public ComponentTarget? Target { get; }

    public AssetRecord? Asset { get; }
}

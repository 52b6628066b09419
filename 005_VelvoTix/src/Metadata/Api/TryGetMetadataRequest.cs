using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata.Api;

public readonly struct TryGetMetadataRequest : IApiRequestBase<ICompositeMetadataContext, TryGetMetadataRequest, Optional<object?>>
{
    public TryGetMetadataRequest(IMetadataContextKey key)
    {
        Key = key;
    }

    public IMetadataContextKey Key { get; }
}

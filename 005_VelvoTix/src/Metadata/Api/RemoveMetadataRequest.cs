using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata.Api;

public readonly struct RemoveMetadataRequest : IApiRequestBase<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object?>>
{
    public RemoveMetadataRequest(IMetadataContextKey key)
    {
        Key = key;
    }

    public IMetadataContextKey Key { get; }
}

using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata.Api;

public readonly struct ContainsKeyMetadataRequest : IBoolApiRequest<ICompositeMetadataContext, ContainsKeyMetadataRequest>
{
    public ContainsKeyMetadataRequest(IMetadataContextKey key)
    {
        Key = key;
    }

    public IMetadataContextKey Key { get; }
}

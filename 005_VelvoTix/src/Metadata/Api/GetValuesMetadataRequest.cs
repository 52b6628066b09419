using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata.Api;

public sealed class GetValuesMetadataRequest : IApiRequestBase<ICompositeMetadataContext, GetValuesMetadataRequest, PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object?>>>
{
    public static readonly GetValuesMetadataRequest Instance = new();

    private GetValuesMetadataRequest()
    {
    }
}

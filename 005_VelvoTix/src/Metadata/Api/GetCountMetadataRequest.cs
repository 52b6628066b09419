using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata.Api;

public sealed class GetCountMetadataRequest : IApiRequestBase<ICompositeMetadataContext, GetCountMetadataRequest, int>
{
    public static readonly GetCountMetadataRequest Instance = new();

    private GetCountMetadataRequest()
    {
    }
}

using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata.Api;

public sealed class ClearMetadataRequest : IVoidApiRequest<ICompositeMetadataContext, ClearMetadataRequest>
{
    public static readonly ClearMetadataRequest Instance = new();

    private ClearMetadataRequest()
    {
    }
}

using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

namespace VelvoTix.Serialization.Api;

public readonly struct AppStateSerializationRequest : IApiRequest<ISerializer, AppStateSerializationRequest, PooledReadOnlyList<byte>>
{
    public AppStateSerializationRequest(IReadOnlyMetadataContext metadataContext)
    {
        MetadataContext = metadataContext;
    }

    public IReadOnlyMetadataContext MetadataContext { get; }
}

using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

namespace VelvoTix.Serialization.Api;

public readonly struct AppStateDeserializationRequest : IApiRequest<ISerializer, AppStateDeserializationRequest, IReadOnlyMetadataContext?>
{
    public AppStateDeserializationRequest(PooledReadOnlyList<byte> data)
    {
        Data = data;
    }

    public PooledReadOnlyList<byte> Data { get; }
}

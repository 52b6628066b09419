using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// Asks the serializer for the stored bytes of an AddressInfo; SerializedRequest2 reads them back.
/// </summary>
internal sealed class ProtoRequest : IApiRequest<ISerializer, ProtoRequest, PooledReadOnlyList<byte>>
{
    public readonly AddressInfo Payload;

    public ProtoRequest(AddressInfo payload)
    {
        Should.NotBeNull(payload, nameof(payload));
        Payload = payload;
    }
}

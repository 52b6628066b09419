using VelvoTix.Api.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// Asks the serializer for the signing key stored in the bytes of a handle.
/// </summary>
internal sealed class LookupRequest : IApiRequest<ISerializer, LookupRequest, Cipher>
{
    public readonly ApiHandle Key;

    public LookupRequest(ApiHandle key)
    {
        Key = key;
    }
}

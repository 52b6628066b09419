using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// Asks the serializer for the bytes to store for a signing key.
/// </summary>
internal sealed class AccountRequest : IApiRequest<ISerializer, AccountRequest, ApiHandle>
{
    public readonly Cipher Key;

    public AccountRequest(Cipher key)
    {
        Should.NotBeNull(key, nameof(key));
        Key = key;
    }
}

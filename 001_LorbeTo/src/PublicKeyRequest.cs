/*
 * Request built from a required public key string and optional address info, both stored as given.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal sealed class PublicKeyRequest : PublicKeyRequestBase, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly string _publicKey;
    private readonly AddressInfo? _addressInfo;

    public PublicKeyRequest(string publicKey, AddressInfo? addressInfo = null)
    {
        Should.NotBeNull(publicKey, "publicKey");
        _publicKey = publicKey;
        _addressInfo = addressInfo;
    }
}

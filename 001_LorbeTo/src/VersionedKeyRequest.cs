/*
 * Request object for an API call answered with a handle, carrying a descriptor key and conversion
 * options as the version. The interface list declares the handle response as disposable and
 * cleanable, and makes the request usable with invoke-all and reverse invocation.
 */
using Resource = ApiHandle; // the app names ApiHandle Resource here
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Serialization.Interfaces;

internal sealed class VersionedKeyRequest : IApiRequest<ISerializer, VersionedKeyRequest, Resource>,
    IApiRequestBase<ISerializer, VersionedKeyRequest, Resource>, IApiRequestBase,
    ISupportInvokeAllApiRequest<VersionedKeyRequest>, ISupportReverseInvokeApiRequest<VersionedKeyRequest>,
    IValidatableResponseApiRequest<VersionedKeyRequest, Resource>, ICleanableResponseApiRequest<VersionedKeyRequest, Resource>,
    ICleanableResponseApiRequestBase<VersionedKeyRequest, Resource>,
    IDisposableResponseApiRequest<ISerializer, VersionedKeyRequest, Resource>,
    IAsyncCleanableResponseApiRequest<VersionedKeyRequest, Resource>
{
    #region Fields

    public readonly IOwnedDescriptor Key;
    public readonly ConvertOptions Version;

    #endregion

    #region Constructors

    public VersionedKeyRequest(IOwnedDescriptor key, ConvertOptions version)
    {
        // Both arguments are checked for null before either is stored.
        Should.NotBeNull(key, nameof(key));
        Should.NotBeNull(version, nameof(version));
        Key = key;
        Version = version;
    }

    #endregion
}

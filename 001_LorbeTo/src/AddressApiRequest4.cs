/// <summary>
/// Carries the fixed parameters of one address-based API call: a response source, a path, an
/// address type, an id, a page size and, optionally, a network and a lock handle. All fields are
/// read-only, so an instance never changes after construction, and WithNetwork is the one way to
/// vary it, by copying.
/// </summary>
internal sealed class AddressApiRequest4 : ApiRequestBase, BaseAddressRequest, VelvoTix.Api.Interfaces.IApiRequestBase, VelvoTix.Api.Interfaces.IAsyncApiRequestBase
{
    private readonly ApiResponseSource _request;
    private readonly string _path;
    private readonly int _pageSize;
    private readonly int _id;
    private readonly AddressType _addressType;
    private readonly VelvoTix.Common.Disposable<ApiHandle> _lock;
    private readonly Network2 _network;

    public AddressApiRequest4(ApiResponseSource request, string path, AddressType addressType, int id, int pageSize, Network2 network = null, VelvoTix.Common.Disposable<ApiHandle> @lock = default)
    {
        VelvoTix.Should.NotBeNull(request, nameof(request));
        VelvoTix.Should.NotBeNull(path, nameof(path));
        VelvoTix.Should.NotBeNull(addressType, nameof(addressType));
        _request = request;
        _path = path;
        _network = network;
        _id = id;
        _pageSize = pageSize;
        _lock = @lock;
        _addressType = addressType;
    }

    /// <summary>
    /// Copies all other fields unchanged, including the lock value, and leaves this instance as it
    /// was.
    /// </summary>
    public AddressApiRequest4 WithNetwork(Network2 network)
    {
        return new(_request, _path, _addressType, _id, _pageSize, network, _lock);
    }

    public VelvoTix.Enums.EnumFlags<RequestFlags> RequestFlags =>
        default;

    VelvoTix.Enums.EnumFlags<AddressType> BaseAddressRequest.GetAddressTypes()
    {
        return _addressType;
    }

    public Network2 Network =>
        _network;
}

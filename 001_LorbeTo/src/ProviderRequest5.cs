/*
 * Web3 request built around a fixed sender and address, with a required payload and an optional
 * title and URL. The network comes from the address, the request offers no cancellation, and
 * address resolution ignores its arguments and returns the stored address.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class ProviderRequest5 : IWeb3Request, INetworkRequest, IWrapper<Network2>, IDecorable<IWeb3Request>, IWrapper<object>
{
    private readonly Address _address;
    private readonly IWeb3Sender _source;
    private readonly string _payload;
    private readonly string? _title;
    private readonly string? _url;

    public ProviderRequest5(IWeb3Sender source, Address address, string payload, string? title, string? url)
    {
        Should.NotBeNull(source, "source");
        Should.NotBeNull(address, "address");
        Should.NotBeNull(payload, "payload");
        _address = address;
        _source = source;
        _payload = payload;
        _title = title;
        _url = url;
    }

    public IWeb3Sender GetSource()
    {
        return _source;
    }

    public string GetPayload()
    {
        return _payload;
    }

    public string? GetTitle()
    {
        return _title;
    }

    public string? GetUrl()
    {
        return _url;
    }

    public CancellationToken GetCancellationToken()
    {
        // Always None, so nothing can cancel work through this request.
        return CancellationToken.None;
    }

    public Network2 Network => _address.Network;

    /// <summary>
    /// The address argument, metadata and token are all ignored, and the result completes
    /// synchronously with the stored address.
    /// </summary>
    public ValueTask<Address?> ResolveAddressAsync(string? address, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return new ValueTask<Address?>(_address);
    }
}

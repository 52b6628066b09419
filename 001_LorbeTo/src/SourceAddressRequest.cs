/*
 * Describes a Web3 request from a sender on one network. It holds the addresses the request may
 * act on, plus a payload, title, url and request id, all required to be non-null. The getters
 * return the stored values as given. FindAddressAsync resolves an address string against the known
 * collection for this network.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal class SourceAddressRequest : IWeb3Request, INetworkRequest, IWrapper<Network2>, IDecorable<IWeb3Request>
{
    private readonly IReadOnlyCollection<Address> _addresses;
    private readonly IWeb3Sender _source;
    private readonly string _payload;
    private readonly string _title;
    private readonly string _url;
    private readonly string _requestId;

    public SourceAddressRequest(IWeb3Sender source, Network2 network, IReadOnlyCollection<Address> addresses, string payload, string title, string url,
        string requestId)
    {
        Should.NotBeNull(source, "source");
        Should.NotBeNull(network, "network");
        Should.NotBeNull(addresses, "addresses");
        Should.NotBeNull(payload, "payload");
        Should.NotBeNull(title, "title");
        Should.NotBeNull(url, "url");
        Should.NotBeNull(requestId, "requestId");
        _addresses = addresses;
        Network = network;
        _source = source;
        _payload = payload;
        _title = title;
        _url = url;
        _requestId = requestId;
    }

    public Network2 Network { get; }

    public IWeb3Sender GetSource()
    {
        return _source;
    }

    public string GetPayload()
    {
        return _payload;
    }

    /// <summary>
    /// GetPayload under the name DAppConnectRequest reads it by.
    /// </summary>
    public string GetMetadata() => _payload;

    public string GetTitle()
    {
        return _title;
    }

    public string GetUrl()
    {
        return _url;
    }

    public string GetRequestId()
    {
        return _requestId;
    }

    /// <summary>
    /// Defaults to a token that never cancels; derived classes can override this to tie the request
    /// to a lifetime.
    /// </summary>
    public virtual CancellationToken GetCancellationToken()
    {
        return CancellationToken.None;
    }

    /// <summary>
    /// Linear scan that returns the first stored address that ApiRequestChecks.IsSameAddress
    /// matches for this network id; it completes synchronously either way.
    /// </summary>
    public ValueTask<Address?> FindAddressAsync(string address, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        foreach (Address addr in _addresses)
        {
            if (ApiRequestChecks.IsSameAddress(addr, Network.Id, address))
                return new ValueTask<Address?>(addr);
        }

        // No match, or an empty collection, yields a default ValueTask whose result is null.
        return default;
    }
}

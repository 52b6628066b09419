using System.Collections.Immutable;
using System.ComponentModel;
using VelvoTix;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

/// <summary>
/// The rest of WalletSessionModel: a DApp's session with the wallet through the wallet's connect
/// service. The service hands it the DApp's requests to sign (HandleRequestAsync); each one is kept
/// as pending and raised to the session's Request handlers, and the wallet's answer goes back to the
/// service as the session's report (TextApiRequest on the API service): the signed result, or the
/// refusal or expiry (DisconnectAsync).
/// </summary>
internal sealed partial class WalletSessionModel
{
    private readonly IReadOnlyObservableCollection<Address> _addresses;
    private readonly string? _url;
    private ImmutableDictionary<string, DAppConnectRequest> _pendingRequests = ImmutableDictionary<string, DAppConnectRequest>.Empty;
    private bool _isConnected;

    /// <summary>
    /// A session with the DApp appId, over the wallet's addresses; isNew tells a session just
    /// connected from one restored from the store.
    /// </summary>
    public WalletSessionModel(string id, IReadOnlyObservableCollection<Address> addresses, string appId, bool isNew, string? logoUri, string? name, string? url, DateTime timestamp)
    {
        Should.NotBeNull(id, nameof(id));
        Should.NotBeNull(addresses, nameof(addresses));
        Id = id;
        _addresses = addresses;
        ClientId = appId;
        IsNew = isNew;
        Icon = (IconSource)logoUri;
        Name = name ?? url ?? "";
        _url = url;
        Timestamp = timestamp;
        _isConnected = true;
    }

    public event Action<SectionMediator, object>? Disconnected;

    public event Action<IWeb3Sender, IWeb3Request>? Request;

    /// <summary>
    /// Raised with the request id once the wallet's answer to a request was taken by the service.
    /// </summary>
    public event Action<WalletSessionModel, string>? RequestHandled;

    public string Id { get; }

    /// <summary>
    /// The DApp's id at the connect service; the session's reports name it as their service.
    /// </summary>
    public string ClientId { get; }

    public bool IsNew { get; }

    public string Name { get; }

    public IconSource Icon { get; }

    public DateTime Timestamp { get; }

    public WebSourceType SourceType => WebSourceType.Connect;

    public bool IsConnected
    {
        get => _isConnected;
        private set
        {
            if (_isConnected == value)
                return;
            _isConnected = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsConnected)));
        }
    }

    /// <summary>
    /// Keeps the request as pending and raises it to the session's handlers.
    /// </summary>
    public void AddRequest(DAppConnectRequest request)
    {
        if (ImmutableInterlocked.TryAdd(ref _pendingRequests, request.GetRequestId(), request))
            Request?.Invoke(this, request);
    }

    public Task HandleRequestAsync(SessionRequestType type, string? address, string? requestId, string? payload, CancellationToken cancellationToken)
    {
        switch (type)
        {
            case SessionRequestType.Sign:
                // A request for an address the session doesn't hold is not the session's.
                var from = FindAddress(address);
                if (from == null || requestId == null || payload == null)
                    return Task.CompletedTask;

                var network = from.Network;
                var addresses = _addresses.Where(a => Equals(a.Network, network)).ToList();
                new DAppConnectRequest(this, requestId, from.Value, network, addresses, payload, Name, _url ?? "").Submit();
                break;
            case SessionRequestType.Cancel:
                // The DApp withdrew the request: it is dropped and its work stopped, with no report.
                if (requestId != null && ImmutableInterlocked.TryRemove(ref _pendingRequests, requestId, out var request))
                    request.Cancel();
                break;
            case SessionRequestType.Disconnect:
                IsConnected = false;
                foreach (var pending in Interlocked.Exchange(ref _pendingRequests, ImmutableDictionary<string, DAppConnectRequest>.Empty).Values)
                    pending.Cancel();
                Disconnected?.Invoke(this, type);
                break;
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Reports the signed result of the request to the service, then drops it from the pending set.
    /// </summary>
    public async Task SendResponseAsync(IWeb3Request request, long id, string? method, string? result, CancellationToken cancellationToken)
    {
        var dAppRequest = (DAppConnectRequest)request;
        var response = await IDordelixService<ApiOwner>.Instance.TryInvoke(new TextApiRequest(Id, dAppRequest.GetRequestId(), dAppRequest.GetDAppUrl(), ClientId, result ?? "", null, false),
            null, cancellationToken).ConfigureAwait(false);
        ImmutableInterlocked.TryRemove(ref _pendingRequests, dAppRequest.GetRequestId(), out _);
        if (response.Error is not null)
            throw new LorbeTo.DApps.Exceptions.SelnerexConnectException(response.Error);

        RequestHandled?.Invoke(this, dAppRequest.GetRequestId());
    }

    /// <summary>
    /// Reports the request as refused (with the exception) or, with none, as expired.
    /// </summary>
    public Task CancelResponseAsync(IWeb3Request request, long id, string? method, Exception? exception, CancellationToken cancellationToken) =>
        DisconnectAsync(exception, request, null, cancellationToken).AsTask();

    private Address? FindAddress(string? address)
    {
        if (address == null)
            return null;
        foreach (var item in _addresses)
        {
            if (string.Equals(item.Value, address, StringComparison.OrdinalIgnoreCase))
                return item;
        }

        return null;
    }
}

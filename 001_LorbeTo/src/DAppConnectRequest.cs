/*
 * Represents a DApp's connection request within a wallet session. It keeps the DApp URL and its
 * own cancellation source, adds itself to the session's requests when submitted, and becomes
 * WalletConnect request info built from its id, URL and metadata.
 */
using LorbeTo.DApps.Interfaces;

internal sealed class DAppConnectRequest : SourceAddressRequest, IWeb3Request
{
    #region Fields

    /// <summary>
    /// Each request owns its own source, and Cancel() signals the token that GetCancellationToken()
    /// hands out.
    /// </summary>
    private readonly CancellationTokenSource _cancellationToken;
    private readonly string _url;

    #endregion

    #region Constructors

    public DAppConnectRequest(WalletSessionModel session, string name, string url, Network2 network, IReadOnlyCollection<Address> addresses, string description, string icon, string origin)
        : base(session, network, addresses, description, icon, origin, name)
    {
        _cancellationToken = new CancellationTokenSource();
        _url = url;
    }

    #endregion

    #region Methods

    public string GetDAppUrl() => _url;

    public override CancellationToken GetCancellationToken() => _cancellationToken.Token;

    public void Cancel() => _cancellationToken.Cancel();

    /// <summary>
    /// Hands this request to the WalletSessionModel returned by GetSource().
    /// </summary>
    public void Submit() => ((WalletSessionModel)(object)GetSource()).AddRequest(this);

    public IWalletConnectRequest CreateWalletConnectRequest() => new RequestInfo(GetRequestId(), GetDAppUrl(), GetMetadata());

    #endregion
}

/*
 * Pairs a network with a title, an enabled flag and a code. All four are fixed at construction and
 * exposed through properties and getters.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal sealed class NamedNetworkRequest : ApiRequestBase2, INetworkRequest, IApiRequestBase<ApiOwner, NamedNetworkRequest, ValueTask<OptionalFlagResult>>
{
    #region Fields

    private readonly Network2 _network;
    private readonly string _title;
    private readonly bool _isEnabled;
    private readonly string _code;

    #endregion

    #region Constructors

    public NamedNetworkRequest(Network2 network, string title, bool isEnabled, string code)
    {
        // Only the network is null-checked; title and code are stored exactly as given.
        Should.NotBeNull(network, nameof(network));
        _network = network;
        _title = title;
        _isEnabled = isEnabled;
        _code = code;
    }

    #endregion

    #region Properties

    public Network2 Network => _network;

    public string Code => _code;

    #endregion

    #region Methods

    public string GetTitle() => _title;

    public bool IsEnabled() => _isEnabled;

    #endregion
}

/*
 * Gathers three small request types used by the API layer, each built by its constructor and never
 * changed afterwards. One wraps a network, one carries a wallet workflow request, and one marks a
 * bottom sheet request. The workflow request holds a web3 request, a sender address and wallet
 * details, and can produce a section request from them.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Holds only the network it is given; Should.NotBeNull rejects a null network before it is stored.
/// </summary>
internal sealed class NetworkApiRequest3 : IApiRequestBase, IApiAddress
{
    #region Fields

    private readonly Network2 _network;

    #endregion

    #region Constructors

    public NetworkApiRequest3(Network2 network)
    {
        Should.NotBeNull(network, nameof(network));
        _network = network;
    }

    #endregion
}

internal sealed class WorkflowSectionApiRequest : IHasNestedSectionApiRequest<WorkflowSectionApiRequest, SectionResult>, IHasOpenHandlerSectionApiRequest<SectionResult>, IDecorable<IWeb3Request>
{
    #region Fields

    private readonly IWeb3Request _request;
    private readonly Address _from;
    private readonly string _walletId;
    private readonly string _address;
    private readonly ulong? _coinType;
    private readonly uint? _accountIndex;
    private readonly uint? _changeIndex;
    private readonly decimal? _amount;
    private readonly ushort? _networkId;
    private readonly NetworkType _networkType;

    #endregion

    #region Constructors

    /// <summary>
    /// Only request and from are checked for null; the wallet id, address, optional indices, amount
    /// and network id are stored as given.
    /// </summary>
    public WorkflowSectionApiRequest(IWeb3Request request, Address from, string walletId, string address, ulong? coinType, uint? accountIndex, uint? changeIndex, decimal? amount, ushort? networkId, NetworkType networkType)
    {
        Should.NotBeNull(request, nameof(request));
        Should.NotBeNull(from, nameof(from));
        _request = request;
        _from = from;
        _walletId = walletId;
        _address = address;
        _coinType = coinType;
        _accountIndex = accountIndex;
        _changeIndex = changeIndex;
        _amount = amount;
        _networkId = networkId;
        _networkType = networkType;
    }

    #endregion

    #region Properties

    public string Key => _walletId;

    public string Name => _address;

    IDecorable<IWeb3Request> IDecorable<IWeb3Request>.Model => GetModel();

    #endregion

    #region Methods

    public IWeb3Request GetModel() => _request;

    public Address GetFrom() => _from;

    /// <summary>
    /// Each getter returns one field: GetSequence the coin type, GetRevision the account index,
    /// GetVersion the change index, GetScale the amount and GetFlags the network id.
    /// </summary>
    public ulong? GetSequence() => _coinType;

    public uint? GetRevision() => _accountIndex;

    public uint? GetVersion() => _changeIndex;

    public decimal? GetScale() => _amount;

    public ushort? GetFlags() => _networkId;

    public NetworkType GetOptions() => _networkType;

    /// <summary>
    /// Builds a new WorkflowSectionRequest on every call from this request, the sender address and
    /// the network type; metadata is not used.
    /// </summary>
    public ISectionApiRequest<SectionResult> TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata) => new WorkflowSectionRequest(this, GetFrom(), GetOptions());

    #endregion
}

internal sealed class BottomSheetApiRequest3 : ISectionApiRequest<BottomSheetApiRequest3, Address>, IBottomSheetRequest
{
    #region Fields

    private readonly IDecorable<ApiAsset> _request;
    private readonly IHasReadOnlyValue<Address> _from;

    #endregion

    #region Constructors

    public BottomSheetApiRequest3(IDecorable<ApiAsset> request, IHasReadOnlyValue<Address> from)
    {
        _request = request;
        _from = from;
    }

    #endregion

    #region Properties

    public IDecorable<ApiAsset> Decorator => _request;

    public IHasReadOnlyValue<Address> ReadOnlyValue => _from;

    /// <summary>
    /// Fixed at true for every instance.
    /// </summary>
    public bool IsBottomSheet => true;

    #endregion
}

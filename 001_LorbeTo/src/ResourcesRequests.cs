/*
 * Defines small immutable request objects that carry their inputs to API and UI handlers. Each
 * stores its constructor arguments in readonly fields and exposes them through getters. The coin
 * and address requests derive their network from the wrapped value instead of storing it, and the
 * section and timestamp requests report themselves as bottom sheets.
 */
#region

using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

#endregion

internal sealed class RequestWrapper : ApiRequestBase2, INetworkRequest, IApiRequestBase<ApiOwner, RequestWrapper, ValueTask<bool>>
{
    private readonly Coin _coin;

    public RequestWrapper(Coin coin)
    {
        _coin = coin;
    }

    public Coin GetRequest()
    {
        return _coin;
    }

    /// <summary>
    /// Read from the coin on each access, so it always matches the wrapped coin's network.
    /// </summary>
    public Network2 Network => GetRequest().Network;
}

internal sealed class NetworkRequest2 : ApiRequestBase2, INetworkRequest
{
    private readonly Network2 _network;

    public NetworkRequest2(Network2 network)
    {
        _network = network;
    }

    public Network2 Network => _network;
}

internal sealed class SectionRequest2 : ISectionApiRequest<SectionRequest2, Unit>, IBottomSheetRequest
{
    private readonly LocalizedString _title;
    private readonly IconItem _placement;
    private readonly LocalizedString _description;
    /// <summary>
    /// Optional enclosing section request; null when this section has no parent.
    /// </summary>
    private readonly ISectionApiRequest? _parentRequest;

    public SectionRequest2(LocalizedString title, IconItem placement, LocalizedString description,
        ISectionApiRequest? parentRequest = null)
    {
        _title = title;
        _placement = placement;
        _description = description;
        _parentRequest = parentRequest;
    }

    public ISectionApiRequest? ParentRequest => _parentRequest;

    public LocalizedString GetDescription()
    {
        return _description;
    }

    public IconItem Placement => _placement;

    public LocalizedString GetTitle()
    {
        return _title;
    }

    /// <summary>
    /// Fixed at true for every instance.
    /// </summary>
    public bool IsBottomSheet => true;
}

internal sealed class AddressRequest3 : ApiRequestBase2, IAddressRequest, INetworkRequest, IApiRequestBase<ApiOwner, AddressRequest3, ValueTask<ApiResult<SectionItem3>?>>
{
    private readonly Address _address;
    private readonly string _label;
    private readonly SectionType? _settings;
    private readonly bool _isFlagged;

    public AddressRequest3(Address address, string label, SectionType? settings = null, bool isFlagged = false)
    {
        // The address is required because Network is read from it; the label, settings and flag
        // are stored as given, and settings may be null.
        Should.NotBeNull(address, nameof(address));
        _address = address;
        _label = label;
        _settings = settings;
        _isFlagged = isFlagged;
    }

    public string GetLabel()
    {
        return _label;
    }

    public SectionType? GetSettings()
    {
        return _settings;
    }

    public bool IsFlagged()
    {
        return _isFlagged;
    }

    public Address Address => _address;

    public Network2 Network => Address.Network;
}

internal sealed class TimestampRequest : ISectionApiRequest<TimestampRequest, Unit>, IBottomSheetRequest
{
    /// <summary>
    /// Nullable, so a request can carry no timestamp at all; the owner model is optional too.
    /// </summary>
    private readonly DateTime? _timestamp;
    private readonly ProjectModel? _owner;

    public TimestampRequest(DateTime? timestamp, ProjectModel? owner = null)
    {
        _timestamp = timestamp;
        _owner = owner;
    }

    public DateTime? GetTimestamp()
    {
        return _timestamp;
    }

    public ProjectModel? Owner => _owner;

    public bool IsBottomSheet => true;
}

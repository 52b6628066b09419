/*
 * Defines request types for composite UI sections. A bottom-sheet request pairs a Web3 request
 * with an address and a name, a list request carries optional addresses, and a struct carries only
 * a request kind.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetSectionRequest3 : ISectionApiRequest<BottomSheetSectionRequest3, bool>, IBottomSheetRequest
{
    #region Fields

    private readonly IWeb3Request _request;
    private readonly string _name;
    private readonly Address _address;

    #endregion

    #region Constructors

    public BottomSheetSectionRequest3(IWeb3Request request, Address address, string name)
    {
        // The request and address are checked for null; the name is stored unchecked.
        Should.NotBeNull(request);
        Should.NotBeNull(address);
        _request = request;
        _address = address;
        _name = name;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Fixed value: this request always targets a bottom sheet.
    /// </summary>
    public bool IsBottomSheet => true;

    #endregion

    #region Methods

    public IWeb3Request GetRequest() => _request;

    public string GetName() => _name;

    public Address GetAddress() => _address;

    #endregion
}

internal sealed class ListSectionApiRequest(IReadOnlyList<Address>? sections = null) : ISectionApiRequest<ListSectionApiRequest, Unit>
{
    #region Properties

    /// <summary>
    /// Null when the request is created without a list.
    /// </summary>
    public IReadOnlyList<Address>? Sections { get; } = sections;

    #endregion
}

internal readonly struct RequestWrapper3 : IApiRequestBase, IApiAddress
{
    #region Fields

    private readonly ApiRequestKind _kind;

    #endregion

    #region Constructors

    public RequestWrapper3(ApiRequestKind kind)
    {
        _kind = kind;
    }

    #endregion

    #region Properties

    public ApiRequestKind Kind => _kind;

    #endregion
}

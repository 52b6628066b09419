/*
 * Defines immutable request objects whose values are set in the constructor and exposed read-only.
 * AddressListRequest3 pairs an address with a list of wallets. SignedBeamRequest carries an
 * address, a claim result and a signature, plus context, label, optional text and attachments.
 * AddressBatchRequest carries a pooled address list, a cursor and a count.
 */
using System.Collections.Generic;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class AddressListRequest3 : ISectionApiRequest<AddressListRequest3, bool>
{
    private readonly Address _address;
    private readonly IReadOnlyList<IWallet> _items;

    #region Constructors and destructors

    public AddressListRequest3(Address address, IReadOnlyList<IWallet> items)
    {
        // Only the address is checked; a null items list is stored as is.
        Should.NotBeNull(address);
        _address = address;
        _items = items;
    }

    #endregion

    #region Methods

    public Address GetAddress() => _address;

    public IReadOnlyList<IWallet> GetItems() => _items;

    #endregion
}

internal sealed class SignedBeamRequest : ApiRequestBase2, IAddressRequest, INetworkRequest, IApiRequestBase<ApiOwner, SignedBeamRequest, ValueTask<ApiResponse2?>>
{
    private readonly ApiConstants _context;
    private readonly string _label;
    private readonly string? _optionalText;
    private readonly BeamAttachment[]? _attachments;

    #region Constructors and destructors

    public SignedBeamRequest(Address address, ClaimResult beamInfo, string signature, ApiConstants context, string label, string? optionalText = null, BeamAttachment[]? attachments = null)
    {
        // Address, claim result and signature must be non-null; context, label, text and
        // attachments are not checked.
        Should.NotBeNull(address);
        Should.NotBeNull(beamInfo);
        Should.NotBeNull(signature);
        Address = address;
        BeamInfo = beamInfo;
        Signature = signature;
        _context = context;
        _label = label;
        _optionalText = optionalText;
        _attachments = attachments;
    }

    #endregion

    #region Properties

    public ClaimResult BeamInfo { get; }

    public string Signature { get; }

    public Address Address { get; }

    #endregion

    #region Methods

    public ApiConstants GetContext() => _context;

    public string GetLabel() => _label;

    public string? GetOptionalText() => _optionalText;

    public BeamAttachment[]? GetAttachments() => _attachments;

    #endregion
}

internal sealed class AddressBatchRequest : ApiRequestBase2
{
    private readonly int _count;

    #region Constructors and destructors

    /// <summary>
    /// No argument is checked here; the pooled list is stored as passed, not copied.
    /// </summary>
    public AddressBatchRequest(PooledReadOnlyList<Address> addresses, string cursor, int count)
    {
        Addresses = addresses;
        Cursor = cursor;
        _count = count;
    }

    #endregion

    #region Properties

    public string Cursor { get; }

    public PooledReadOnlyList<Address> Addresses { get; }

    #endregion

    #region Methods

    /// <summary>
    /// The count is stored separately from Addresses and is not checked against the list's length.
    /// </summary>
    public int GetCount() => _count;

    #endregion
}

/*
 * Immutable async request carrying an address, its ClaimResult and an optional label; address and
 * info must not be null, while the label may be.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class BeamAddressRequest : IApiRequestBase, IAsyncApiRequestBase, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>
{
    private readonly Address _address;
    private readonly ClaimResult _beamInfo;
    private readonly string? _label;

    /// <summary>
    /// symbol is stored unchecked and exposed as Label, so it may be null.
    /// </summary>
    public BeamAddressRequest(Address address, ClaimResult info, string? symbol = null)
    {
        Should.NotBeNull(address, "address");
        Should.NotBeNull(info, "beamInfo");
        _address = address;
        _beamInfo = info;
        _label = symbol;
    }

    public Address Address => _address;

    public ClaimResult GetBeamInfo()
    {
        return _beamInfo;
    }

    public string? Label => _label;
}

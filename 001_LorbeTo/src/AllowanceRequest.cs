/*
 * Request object holding the three addresses of an allowance query (contract, owner and spender).
 * Each is checked non-null at construction and exposed through a getter, and the request's network
 * comes from the contract address.
 */
using VelvoTix;
using VelvoTix.Common.Interfaces;

internal sealed class AllowanceRequest : ApiRequestBase2, INetworkRequest, IWrapper<Network2>,
    VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, AllowanceRequest, ValueTask<Singulink.Numerics.BigDecimal>>
{
    private readonly Address _contractAddress;
    private readonly Address _owner;
    private readonly Address _spender;

    public AllowanceRequest(Address contractAddress, Address owner, Address spender)
    {
        Should.NotBeNull(contractAddress, nameof(contractAddress));
        Should.NotBeNull(owner, nameof(owner));
        Should.NotBeNull(spender, nameof(spender));

        _contractAddress = contractAddress;
        _owner = owner;
        _spender = spender;
    }

    /// <summary>
    /// Derived from the contract address on each read, so the networks of owner and spender play no
    /// part.
    /// </summary>
    public Network2 Network => GetContractAddress().Network;

    public Address GetContractAddress() => _contractAddress;

    public Address GetOwner() => _owner;

    public Address GetSpender() => _spender;
}

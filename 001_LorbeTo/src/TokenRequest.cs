using VelvoTix;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks a wallet to add, for the address the request carries, the wallet's addresses of the same
/// key on the other networks named; true when one was added.
/// </summary>
internal sealed class TokenRequest : IApiRequestBase<Wallet, TokenRequest, ValueTask<bool?>>
{
    private readonly Address _address;

    public TokenRequest(Address address, IReadOnlyList<Network2> networks)
    {
        Should.NotBeNull(address, nameof(address));
        Should.NotBeNull(networks, nameof(networks));
        _address = address;
        Networks = networks;
    }

    public IReadOnlyList<Network2> Networks { get; }

    public Address GetAddress() => _address;
}

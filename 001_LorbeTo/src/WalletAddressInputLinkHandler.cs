using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Opens a wallet address given as an input value (the link of a result notice).
/// </summary>
internal sealed class WalletAddressInputLinkHandler : ISectionApiRequest<WalletAddressInputLinkHandler, bool>, IApiRequestBase, IAsyncApiRequestBase
{
    public WalletAddressInputLinkHandler(InputValue<Address> address)
    {
        Address = address;
    }

    public InputValue<Address> Address { get; }
}

using VelvoTix;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the wallet API to confirm an address with a wallet code and a confirmation code (WalletRequestHandler).
/// WalletRequestHandler reads the address and the two codes, and answers whether the wallet API
/// confirmed them.
/// </summary>
internal sealed partial class WalletConfirmationRequest : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest,
    VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, WalletConfirmationRequest, ValueTask<bool>>
{
    private readonly Address _address;
    private readonly string _walletCode;
    private readonly string _confirmationCode;

    public WalletConfirmationRequest(Address address, string walletCode, string confirmationCode)
    {
        Should.NotBeNull(address, nameof(address));
        Should.NotBeNull(walletCode, nameof(walletCode));
        Should.NotBeNull(confirmationCode, nameof(confirmationCode));
        _address = address;
        _walletCode = walletCode;
        _confirmationCode = confirmationCode;
    }

    /// <summary>
    /// The address has to implement INetworkRequest, or reading Network throws
    /// InvalidCastException.
    /// </summary>
    public Network2 Network => _address.Network;

    public Address Address => _address;

    public string WalletCode => _walletCode;

    public string ConfirmationCode => _confirmationCode;
}

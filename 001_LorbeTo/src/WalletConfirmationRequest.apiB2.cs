/// <summary>
/// What WalletRequestHandler reads of the request: the address and the two codes, and the answer it
/// gives (whether the wallet API confirmed them).
/// </summary>
internal sealed partial class WalletConfirmationRequest : VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, WalletConfirmationRequest, ValueTask<bool>>
{
    public Address Address => _address;

    public string WalletCode => _walletCode;

    public string ConfirmationCode => _confirmationCode;
}

/*
 * Request to show a wallet section as a bottom sheet. It is built either from a wallet or from a
 * contact, in which case the contact's own wallet is used.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class WalletBottomSheetRequest : ISectionApiRequest<WalletBottomSheetRequest, bool>, IAsyncApiRequestBase, IBottomSheetRequest
{
    public WalletBottomSheetRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet);
        Wallet = wallet;
    }

    public WalletBottomSheetRequest(AddressItem contact)
    {
        Should.NotBeNull(contact);
        Contact = contact;
        Wallet = contact.Wallet;
    }

    public Wallet Wallet { get; }

    /// <summary>
    /// Null when the request was built from a wallet alone.
    /// </summary>
    public AddressItem? Contact { get; }

    public bool IsBottomSheet => true;
}

/// <summary>
/// A wallet as a picker lists it (AddressListRequest3: the wallets offered for an address).
/// </summary>
internal interface IWallet
{
}

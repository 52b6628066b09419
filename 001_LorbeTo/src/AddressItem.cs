using VelvoTix.Common.Interfaces;

/// <summary>
/// An address of a wallet's address book: the address, the name it is shown by and the wallet
/// it belongs to.
/// </summary>
internal interface AddressItem : IEquatable<AddressItem>, IHasName, IAddressRequest
{
    Wallet GetWallet();

    Wallet Wallet => GetWallet();
}

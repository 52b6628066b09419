// The app's files also name IKeyOwner IContextBinding: one type under two names.
global using IContextBinding = IKeyOwner;

/// <summary>
/// Something made from a key (an address, a public key): it tells where its key comes from. The
/// files ask for it under several names, which all give the same AddressInfo.
/// </summary>
internal interface IKeyOwner
{
    AddressInfo GetAddressInfo();

    AddressInfo GetIdentity() => GetAddressInfo();

    AddressInfo GetKeyPath() => GetAddressInfo();

    AddressInfo GetSignatureData() => GetAddressInfo();
}

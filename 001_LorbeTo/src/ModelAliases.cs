// The app's files name several model types under two names each (one set of files says Coin,
// Network2, INetworkRequest…, another CoinInfo, ComponentTarget, IQuoteable…). Each pair is one
// type: the second name is an alias of the first.
global using CoinInfo = Coin;
global using CurrencyCode = ApiItemKey;
global using ComponentTarget = Network2;
global using IQuoteable = INetworkRequest;
global using IDisplayable = IIconModel;
global using IconSource = Icon2;
global using ItemKey4 = ItemKey;
global using ApplicationDecoratedItem = IdentifiedItem;
global using SettingRequest = ApplicationStringRequest;
global using DecoratorsRequest = ApplicationListRequest;
global using Mode = AddressInfo;
global using IContextBinding = IKeyOwner;
global using Checksum = CipherHelper;
global using DigestAlgorithm = CipherAlgorithm;

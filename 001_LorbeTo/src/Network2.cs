// The app's files also name Network2 ComponentTarget: one type under two names.
global using ComponentTarget = Network2;

using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;

/// <summary>
/// A blockchain network the wallet works with, known by its id ("bitcoin", "ethereum"…) and
/// shown with its name and icon. Each family of networks (bitcoin-like, EVM, substrate…)
/// implements it with the address formats and keys of that family.
/// </summary>
internal interface Network2 : IHasId<string>, IHasDisplayInfo, IIconModel, IHasPriority, IWrapper<Network2>, IEquatable<Network2>
{
    Network2 IWrapper<Network2>.Target => this;

    /// <summary>
    /// What the app's APIs serve for the network: NFT and token lists on the networks that hold
    /// tokens, EVM and substrate ones.
    /// </summary>
    EnumFlags<NetworkFeatures> Features => this is ApiNetwork or AddressNetwork ? NetworkFeatures.Nft : default;
}

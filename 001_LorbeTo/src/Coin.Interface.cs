// The app's files also name Coin CoinInfo: one type under two names.
global using CoinInfo = Coin;

using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;

/// <summary>
/// A coin or token of a network: a currency (symbol, decimals, icon) keyed by its id within its
/// network.
/// </summary>
internal interface Coin : ApiItemKey, INetworkRequest, IWrapper<Network2>, IHasId<ItemKey>, IEquatable<Coin>, IWrapper<Coin>, IHasPriority
{
    /// <summary>The key of the coin: its id within the id of its network.</summary>
    new ItemKey Id { get; }

    /// <summary>How the wallet lists the coin (hidden, pinned, a token, unsupported…).</summary>
    EnumFlags<ItemFlags> Flags { get; }

    Coin IWrapper<Coin>.Target => this;
}

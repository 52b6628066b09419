using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Immutable;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using LorbeTo.Localization;
using Singulink.Numerics;

/// <summary>
/// The request of ApplicationExtensions.TryGetKeyed.
/// </summary>
internal sealed class KeyedRequest : IAsyncApiRequest<BalanceService, KeyedRequest, PairResult<DecoratedValue, PairValue>>, IApiRequestBase<BalanceService, KeyedRequest, ValueTask<PoolHandle>>
{
    public KeyedRequest(Address address, ItemKey2 key, bool flag)
    {
        Address = address;
        Key = key;
        Flag = flag;
    }

    public Address Address { get; }

    public ItemKey2 Key { get; }

    public bool Flag { get; }

    /// <summary>
    /// The request of ApplicationExtensions.InvokeKeyedAsync: a coin of an address under a key name.
    /// </summary>
    public KeyedRequest(CoinInfo coin, Address address, string keyName)
    {
        Coin = coin;
        Address = address;
        KeyName = keyName;
    }

    public CoinInfo? Coin { get; }

    public string? KeyName { get; }
}

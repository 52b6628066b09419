using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using LorbeTo.Localization;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.InvokeDictionaryAsync, TryGetDictionaryItems, TryInvokeDictionaryAsync.
/// </summary>
internal sealed class DictionaryRequest : IApiRequestBase<BalanceService, DictionaryRequest, ValueTask<IReadOnlyDictionary<Address, IReadOnlyList<DictionaryItem>>>>, IApiRequestBase<BalanceService, DictionaryRequest, ValueTask<PooledReadOnlyList<DictionaryEntry>>>
{
    public DictionaryRequest(PooledReadOnlyDictionarySlim<string, long?> values)
    {
        Values = values;
    }

    public DictionaryRequest(IReadOnlyList<Address> addresses, CoinInfo coin)
    {
        Addresses = addresses;
        Coin = coin;
    }

    public PooledReadOnlyDictionarySlim<string, long?> Values { get; }

    public IReadOnlyList<Address> Addresses { get; }

    public CoinInfo Coin { get; }
}

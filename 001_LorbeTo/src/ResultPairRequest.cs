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
/// The request of ApplicationExtensions.InvokeResultPairAsync, TryInvokeResultPairAsync.
/// </summary>
internal sealed class ResultPairRequest : IApiRequestBase<BalanceService, ResultPairRequest, ValueTask<PairResult<PoolHandle, PairValue>>>
{
    public ResultPairRequest(CoinInfo coin, ItemKey2 itemKey, string key)
    {
        Coin = coin;
        ItemKey = itemKey;
        Key = key;
    }

    public CoinInfo Coin { get; }

    public ItemKey2 ItemKey { get; }

    public string Key { get; }
}

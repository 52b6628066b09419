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
/// The request of ApplicationExtensions.InvokeResultListAsync.
/// </summary>
internal sealed class ResultListRequest : IApiRequestBase<BalanceService, ResultListRequest, ValueTask<PooledReadOnlyList<ResultItem>>>
{
    public ResultListRequest(CoinInfo coin, string name, BigDecimal amount, bool flag, Address address)
    {
        Coin = coin;
        Name = name;
        Amount = amount;
        Flag = flag;
        Address = address;
    }

    public CoinInfo Coin { get; }

    public string Name { get; }

    public BigDecimal Amount { get; }

    public bool Flag { get; }

    public Address Address { get; }
}

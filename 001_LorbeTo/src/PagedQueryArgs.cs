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
using VelvoTix.Commands.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.InvokePagedQuery, TryInvokePagedQuery.
/// </summary>
internal sealed class PagedQueryArgs : IAsyncApiRequest<BalanceService, PagedQueryArgs, PairResult<IQuoteKey, PairValue>>
{
    public PagedQueryArgs(Address selectedCoin, CoinInfo coin, ItemKey2 args)
    {
        SelectedCoin = selectedCoin;
        Coin = coin;
        Args = args;
    }

    public Address SelectedCoin { get; }

    public CoinInfo Coin { get; }

    public ItemKey2 Args { get; }
}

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
/// The request of ApplicationExtensions.InvokePagedListRequest, TryInvokePagedListRequest.
/// </summary>
internal sealed class PagedListRequestArgs : IAsyncApiRequest<BalanceService, PagedListRequestArgs, PairResult<IQuoteKey, PairValue>>
{
    public PagedListRequestArgs(PooledReadOnlyList<Address> includeCoins, ItemKey2 args)
    {
        IncludeCoins = includeCoins;
        Args = args;
    }

    public PooledReadOnlyList<Address> IncludeCoins { get; }

    public ItemKey2 Args { get; }
}

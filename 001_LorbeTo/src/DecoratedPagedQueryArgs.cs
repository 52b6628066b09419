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
/// The request of ApplicationExtensions.InvokeDecoratedPagedQuery, InvokePagedQueryWithValue, TryInvokeDecoratedPagedQuery.
/// </summary>
internal sealed class DecoratedPagedQueryArgs : IAsyncApiRequest<BalanceService, DecoratedPagedQueryArgs, PairResult<IQuoteKey, PairValue>>
{
    public DecoratedPagedQueryArgs(PooledReadOnlyList<Address> includeCoins, ItemKey2 args, IDecorable<ContextKey> handler)
    {
        IncludeCoins = includeCoins;
        Args = args;
        Handler = handler;
    }

    public DecoratedPagedQueryArgs(PooledReadOnlyList<Address> includeCoins, ItemKey2 args, ContextKey selectItemHandler)
    {
        IncludeCoins = includeCoins;
        Args = args;
        SelectItemHandler = selectItemHandler;
    }

    public PooledReadOnlyList<Address> IncludeCoins { get; }

    public ItemKey2 Args { get; }

    public IDecorable<ContextKey>? Handler { get; }

    public ContextKey? SelectItemHandler { get; }
}

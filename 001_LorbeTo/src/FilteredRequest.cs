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
/// The request of ApplicationExtensions.InvokeGetFilteredItems, TryGetFilteredItems.
/// </summary>
internal sealed class FilteredRequest : IAsyncApiRequest<BalanceService, FilteredRequest, PairResult<DecoratedValue, PairValue>>
{
    public FilteredRequest(PooledReadOnlyList<Address>? addresses, IDecorable<ItemKey3> decorable, ItemKey2 key, string filter)
    {
        Addresses = addresses;
        Decorable = decorable;
        Key = key;
        Filter = filter;
    }

    public PooledReadOnlyList<Address>? Addresses { get; }

    public IDecorable<ItemKey3> Decorable { get; }

    public ItemKey2 Key { get; }

    public string Filter { get; }
}

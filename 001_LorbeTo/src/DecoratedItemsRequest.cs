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
/// The request of ApplicationExtensions.InvokeDecoratedItems, TryInvokeDecoratedItems.
/// </summary>
internal sealed class DecoratedItemsRequest : IApiRequestBase<BalanceService, DecoratedItemsRequest, ValueTask<PairResult<IQuoteKey, PairValue>>>
{
    public DecoratedItemsRequest(PooledReadOnlyList<Address> addresses, ItemKey2 key, IDecorable<ItemKey3> decorator)
    {
        Addresses = addresses;
        Key = key;
        Decorator = decorator;
    }

    public DecoratedItemsRequest(PooledReadOnlyList<Address> addresses, ItemKey2 key, ItemKey3 itemKey)
    {
        Addresses = addresses;
        Key = key;
        ItemKey = itemKey;
    }

    public PooledReadOnlyList<Address> Addresses { get; }

    public ItemKey2 Key { get; }

    public IDecorable<ItemKey3> Decorator { get; }

    public ItemKey3 ItemKey { get; }
}

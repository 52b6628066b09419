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
/// The request of ApplicationExtensions.TryGetItemsAsync.
/// </summary>
internal sealed class ItemsRequest2 : IApiRequestBase<ApiContext, ItemsRequest2, ValueTask<PooledReadOnlyList<Item>>>
{
    public ItemsRequest2(Item item, InvokeOptions options)
    {
        Item = item;
        Options = options;
    }

    public Item Item { get; }

    public InvokeOptions Options { get; }
}

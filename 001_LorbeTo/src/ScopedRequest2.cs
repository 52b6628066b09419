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
/// The request of ApplicationExtensions.InvokeGetBinding, TryGetBinding.
/// </summary>
internal sealed class ScopedRequest2 : IAsyncApiRequest<BalanceService, ScopedRequest2, PairResult<ItemKey3, Marker>>
{
    public ScopedRequest2(PooledReadOnlyList<Address> addresses, ItemKey2 key)
    {
        Addresses = addresses;
        Key = key;
    }

    public PooledReadOnlyList<Address> Addresses { get; }

    public ItemKey2 Key { get; }
}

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
/// The request of ApplicationExtensions.InvokeGetKeyedResult, TryGetKeyedResult.
/// </summary>
internal sealed class StringKeyRequest : IAsyncApiRequest<BalanceService, StringKeyRequest, KeyedResult<DecoratedValue>>
{
    public StringKeyRequest(PooledReadOnlyList<Address> addresses, string key, int count)
    {
        Addresses = addresses;
        Key = key;
        Count = count;
    }

    public PooledReadOnlyList<Address> Addresses { get; }

    public string Key { get; }

    public int Count { get; }
}

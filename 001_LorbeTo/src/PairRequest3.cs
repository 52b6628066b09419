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
using Singulink.Numerics;

/// <summary>
/// The request of ApplicationExtensions.LoadPairAsync, TryLoadPairAsync.
/// </summary>
internal sealed class PairRequest3 : IAsyncApiRequest<BalanceService, PairRequest3, PairResult<PairKey, PairValue>>
{
    public PairRequest3(ItemKey2 key, string value)
    {
        Key = key;
        Value = value;
    }

    public ItemKey2 Key { get; }

    public string Value { get; }
}

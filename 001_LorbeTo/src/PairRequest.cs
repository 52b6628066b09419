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
/// The request of ApplicationExtensions.TryGetItemSet.
/// </summary>
internal sealed class PairRequest : IAsyncApiRequest<BalanceService, PairRequest, PooledReadOnlyList<FeeItem>>
{
    public PairRequest(Address from, Address to, ItemOrIReadOnlyCollection<Entry> entries)
    {
        From = from;
        To = to;
        Entries = entries;
    }

    public Address From { get; }

    public Address To { get; }

    public ItemOrIReadOnlyCollection<Entry> Entries { get; }
}

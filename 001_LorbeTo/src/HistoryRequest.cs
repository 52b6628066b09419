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
/// The request of ApplicationExtensions.SearchHistoryAsync.
/// </summary>
internal sealed class HistoryRequest : IAsyncApiRequest<BalanceService, HistoryRequest, string>
{
    public HistoryRequest(ItemOrIReadOnlyList<HistoryFilter> filters, ItemOrIReadOnlyList<HistoryRange> ranges, ItemOrIReadOnlyList<HistoryKey> keys, string chainId, bool isSigned, string method, string channel, string data, System.DateTime createdAt)
    {
        Filters = filters;
        Ranges = ranges;
        Keys = keys;
        ChainId = chainId;
        IsSigned = isSigned;
        Method = method;
        Channel = channel;
        Data = data;
        CreatedAt = createdAt;
    }

    public ItemOrIReadOnlyList<HistoryFilter> Filters { get; }

    public ItemOrIReadOnlyList<HistoryRange> Ranges { get; }

    public ItemOrIReadOnlyList<HistoryKey> Keys { get; }

    public string ChainId { get; }

    public bool IsSigned { get; }

    public string Method { get; }

    public string Channel { get; }

    public string Data { get; }

    public System.DateTime CreatedAt { get; }
}

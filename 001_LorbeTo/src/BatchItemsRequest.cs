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
/// The request of ApplicationExtensions.InvokeGetNamedItems, TryGetDecoratedItems, TryGetNamedItems.
/// </summary>
internal sealed class BatchItemsRequest : IAsyncApiRequest<BalanceService, BatchItemsRequest, ValueResult3<ContextKey>>
{
    public BatchItemsRequest(PooledReadOnlyList<Address> addresses, IDecorable<ContextKey> decorable)
    {
        Addresses = addresses;
        Decorable = decorable;
    }

    public BatchItemsRequest(PooledReadOnlyList<Address> addresses, ComponentTarget target, string first, string second)
    {
        Addresses = addresses;
        Target = target;
        First = first;
        Second = second;
    }

    public PooledReadOnlyList<Address> Addresses { get; }

    public IDecorable<ContextKey>? Decorable { get; }

    public ComponentTarget? Target { get; }

    public string? First { get; }

    public string? Second { get; }
}

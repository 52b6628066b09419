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
/// The request of ApplicationExtensions.TryGetSender.
/// </summary>
internal sealed class BindingRequest2 : IAsyncApiRequest<BalanceService, BindingRequest2, ValueResult3<ItemKey3>>
{
    public BindingRequest2(PooledReadOnlyList<Address> addresses, IDecorable<ItemKey3> decorable)
    {
        Addresses = addresses;
        Decorable = decorable;
    }

    public PooledReadOnlyList<Address> Addresses { get; }

    public IDecorable<ItemKey3> Decorable { get; }
}

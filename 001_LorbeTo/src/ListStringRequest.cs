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
/// The request of ApplicationExtensions.InvokeListStringAsync.
/// </summary>
internal sealed class ListStringRequest : IApiRequestBase<BalanceService, ListStringRequest, ValueTask<PoolInfo>>
{
    public ListStringRequest(IReadOnlyList<Address> addresses, string name, ComponentTarget target)
    {
        Addresses = addresses;
        Name = name;
        Target = target;
    }

    public IReadOnlyList<Address> Addresses { get; }

    public string Name { get; }

    public ComponentTarget Target { get; }
}

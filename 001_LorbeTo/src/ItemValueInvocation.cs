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

/// <summary>
/// The request of ApplicationExtensions.InvokeValueByItemValueTask, TryInvokeValueByItemValueTask.
/// </summary>
internal sealed class ItemValueInvocation : IAsyncApiRequest<BindingTarget, ItemValueInvocation, Address>
{
    public ItemValueInvocation(Address address, CoinInfo coin)
    {
        Address = address;
        Coin = coin;
    }

    public Address Address { get; }

    public CoinInfo Coin { get; }
}

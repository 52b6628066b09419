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
using VelvoTix.Commands.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.TryRunBoolAction.
/// </summary>
internal sealed class BoolActionArgs : IAsyncApiRequest<IDordelixApplication, BoolActionArgs, Optional<bool>>
{
    public BoolActionArgs(ComponentTarget target, CoinInfo coin)
    {
        Target = target;
        Coin = coin;
    }

    public BoolActionArgs(Address address, CoinInfo coin)
    {
        Address = address;
        Coin = coin;
    }

    public ComponentTarget? Target { get; }

    public CoinInfo Coin { get; }

    public Address? Address { get; }
}

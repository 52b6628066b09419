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
/// The request of ApplicationExtensions.VerifyAppAsync.
/// </summary>
internal sealed class VerifyRequest2 : IAsyncApiRequest<VelvoTix.App.Interfaces.IDordelixApplication, VerifyRequest2, VelvoTix.Common.Optional<bool>>
{
    public VerifyRequest2(Address address, CoinInfo coin)
    {
        Address = address;
        Coin = coin;
    }

    public Address Address { get; }

    public CoinInfo Coin { get; }
}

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
/// The request of ApplicationExtensions.InvokeDecimalBoolAsync.
/// </summary>
internal sealed class DecimalBoolRequest : IApiRequestBase<IDordelixApplication, DecimalBoolRequest, ValueTask<Optional<bool>>>
{
    public DecimalBoolRequest(string name, Address address, CoinInfo coin, BigDecimal amount)
    {
        Name = name;
        Address = address;
        Coin = coin;
        Amount = amount;
    }

    public string Name { get; }

    public Address Address { get; }

    public CoinInfo Coin { get; }

    public BigDecimal Amount { get; }
}

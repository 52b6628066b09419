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
/// The request of ApplicationExtensions.TryApplyAsync.
/// </summary>
internal sealed class OperationRequest : IApiRequestBase<ApiContext, OperationRequest, ValueTask<bool>>
{
    public OperationRequest(CoinInfo coin, Address from, Address to, int index)
    {
        Coin = coin;
        From = from;
        To = to;
        Index = index;
    }

    public CoinInfo Coin { get; }

    public Address From { get; }

    public Address To { get; }

    public int Index { get; }
}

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
/// The request of ApplicationExtensions.TryExecuteBoolRequest.
/// </summary>
internal sealed class BoolRequestWithBinding : IApiRequestBase<IDordelixApplication, BoolRequestWithBinding, ValueTask<Optional<bool>>>
{
    public BoolRequestWithBinding(Address fromAccount, CoinInfo assetA, CoinInfo assetB, Address toAccount, BigDecimal? amount, NumberFormats.NumberFormatSpec format)
    {
        FromAccount = fromAccount;
        AssetA = assetA;
        AssetB = assetB;
        ToAccount = toAccount;
        Amount = amount;
        Format = format;
    }

    public Address FromAccount { get; }

    public CoinInfo AssetA { get; }

    public CoinInfo AssetB { get; }

    public Address ToAccount { get; }

    public BigDecimal? Amount { get; }

    public NumberFormats.NumberFormatSpec Format { get; }
}

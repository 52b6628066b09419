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
/// The request of ApplicationExtensions.UpdateAppAsync.
/// </summary>
internal sealed class UpdateRequest2 : IAsyncApiRequest<VelvoTix.App.Interfaces.IDordelixApplication, UpdateRequest2, VelvoTix.Common.Optional<VelvoTix.Common.Unit>>
{
    public UpdateRequest2(LorbeTo.Localization.LocalizedString message, LocalizedLabel label, CoinInfo fromCoin, CoinInfo toCoin, BigDecimal amount, BigDecimal fee, Address address)
    {
        Message = message;
        Label = label;
        FromCoin = fromCoin;
        ToCoin = toCoin;
        Amount = amount;
        Fee = fee;
        Address = address;
    }

    public LorbeTo.Localization.LocalizedString Message { get; }

    public LocalizedLabel Label { get; }

    public CoinInfo FromCoin { get; }

    public CoinInfo ToCoin { get; }

    public BigDecimal Amount { get; }

    public BigDecimal Fee { get; }

    public Address Address { get; }
}

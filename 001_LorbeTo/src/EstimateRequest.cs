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
/// The request of ApplicationExtensions.EstimateSwapAsync.
/// </summary>
internal sealed class EstimateRequest : IAsyncApiRequest<BalanceService, EstimateRequest, EstimateResult>
{
    public EstimateRequest(Address recipientAccount, Address account, ProviderInfo provider, CoinInfo fromCoin, CoinInfo toCoin, BigDecimal amount)
    {
        RecipientAccount = recipientAccount;
        Account = account;
        Provider = provider;
        FromCoin = fromCoin;
        ToCoin = toCoin;
        Amount = amount;
    }

    public Address RecipientAccount { get; }

    public Address Account { get; }

    public ProviderInfo Provider { get; }

    public CoinInfo FromCoin { get; }

    public CoinInfo ToCoin { get; }

    public BigDecimal Amount { get; }
}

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
/// The request of ApplicationExtensions.CalculateSwapAsync.
/// </summary>
internal sealed class SwapRequest : IAsyncApiRequest<BalanceService, SwapRequest, SwapEstimate>
{
    public SwapRequest(ProviderInfo provider, Address account, Address recipientAccount, CoinInfo fromCoin, CoinInfo toCoin, BigDecimal amount, BigDecimal fee, decimal? slippage, int? fromDecimals)
    {
        Provider = provider;
        Account = account;
        RecipientAccount = recipientAccount;
        FromCoin = fromCoin;
        ToCoin = toCoin;
        Amount = amount;
        Fee = fee;
        Slippage = slippage;
        FromDecimals = fromDecimals;
    }

    public ProviderInfo Provider { get; }

    public Address Account { get; }

    public Address RecipientAccount { get; }

    public CoinInfo FromCoin { get; }

    public CoinInfo ToCoin { get; }

    public BigDecimal Amount { get; }

    public BigDecimal Fee { get; }

    public decimal? Slippage { get; }

    public int? FromDecimals { get; }
}

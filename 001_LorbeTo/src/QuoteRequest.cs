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
/// The request of ApplicationExtensions.QuoteAsync.
/// </summary>
internal sealed class QuoteRequest : IAsyncApiRequest<BalanceService, QuoteRequest, string>
{
    public QuoteRequest(ProviderInfo provider, Address account, Address recipientAccount, CoinInfo fromCoin, CoinInfo toCoin, BigDecimal amount, BigDecimal fee, ItemOrIReadOnlyCollection<(string Name, ReadOnlyMemory<byte> Image)> states)
    {
        Provider = provider;
        Account = account;
        RecipientAccount = recipientAccount;
        FromCoin = fromCoin;
        ToCoin = toCoin;
        Amount = amount;
        Fee = fee;
        States = states;
    }

    public ProviderInfo Provider { get; }

    public Address Account { get; }

    public Address RecipientAccount { get; }

    public CoinInfo FromCoin { get; }

    public CoinInfo ToCoin { get; }

    public BigDecimal Amount { get; }

    public BigDecimal Fee { get; }

    public ItemOrIReadOnlyCollection<(string Name, ReadOnlyMemory<byte> Image)> States { get; }
}

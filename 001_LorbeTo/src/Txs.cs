/*
 * Declares quote and value contracts. IQuoteKey carries an identifier, an amount, a coin,
 * formatting details (symbol, decimals, precision, locale) and flags. IExchangeQuote, IRateQuote
 * and IQuoteSummary extend it with coins, addresses, rates and fees. Amounts and rates use
 * BigDecimal, while INumericValue exposes a System.Numerics BigInteger.
 */
using System.Numerics;
using LorbeTo.Localization;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using Singulink.Numerics;

internal interface IQuoteKey : IEquatable<IQuoteKey>
{
    string GetIdentifier();

    BigDecimal GetAmount();

    CoinInfo GetCoin();

    string Symbol { get; }

    int GetDecimals();

    int GetPrecision();

    StatusKind GetUnit();

    EnumFlags<QuoteFlag> Flags { get; }

    ItemOrArray<string> Tags { get; }

    LocaleInfo GetLocale();

    (LocalizedString, string)? Label { get; }

    string Description { get; }
}

internal interface IExchangeQuote : IQuoteKey, IEquatable<IQuoteKey>
{
    CoinInfo GetSourceCoin();

    CoinInfo GetTargetCoin();

    BigDecimal GetRate();

    BigDecimal GetFee();

    /// <summary>
    /// A second amount accessor beside the inherited GetAmount.
    /// </summary>
    BigDecimal GetAmount2();

    bool IsExchangeable();
}

internal interface IRateQuote : IQuoteKey, IEquatable<IQuoteKey>
{
    Address GetSourceAddress();

    Address GetTargetAddress();

    BigDecimal GetRate();

    CurrencyCode Source { get; }

    IconSource? GetNetwork();

    bool IsReversed();
}

internal interface IQuoteSummary : IRateQuote, IQuoteKey, IEquatable<IQuoteKey>
{
    SummaryView Summary { get; }

    Address GetAddress();

    string GetLabel();

    BigDecimal? GetAmount3();

    string GetDescription();
}

internal interface INamedRateModel : CurrencyCode, IHasName, IHasDisplayInfo, IIconModel, IHasId<string>
{
    CurrencyCode Quote { get; }

    /// <summary>
    /// Nullable, so a rate model can have no limit.
    /// </summary>
    BigDecimal? GetLimit();
}

internal interface IValueProvider
{
    CoinInfo GetCoin();

    BigDecimal? GetAmount();

    float? GetRatio();
}

internal interface INumericValue
{
    /// <summary>
    /// The sign is also available directly through IsNegative.
    /// </summary>
    BigInteger ToBigInteger();

    bool IsNegative();
}

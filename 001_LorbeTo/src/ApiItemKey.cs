// The app's files also name ApiItemKey CurrencyCode: one type under two names.
global using CurrencyCode = ApiItemKey;

using VelvoTix.Common.Interfaces;

/// <summary>
/// What every currency the app shows has in common: fiat currencies, coins and tokens. The number
/// of decimals of the smallest unit is read under several names (GetDecimals, GetRank,
/// GetDecimalDigits, Decimals); an implementation writes one of the three methods and the others
/// answer through it.
/// </summary>
internal interface ApiItemKey : IHasName, IHasDisplayInfo, IDisplayable, IHasId<string>, IDecorable<ApiItemKey>
{
    string Symbol { get; }

    string CurrencySymbol { get; }

    CurrencyKind GetKind();

    int GetDecimals() => GetRank();

    int GetRank() => GetDecimalDigits();

    int GetDecimalDigits() => GetDecimals();

    int Decimals => GetDecimals();

    int GetRate() => GetDecimals();

    int GetPrecision() => GetDecimals();
}

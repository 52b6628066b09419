/*
 * An optional amount in an optional currency, plus a From currency, with formatting scaled by a
 * factor. Equality and hashing look only at Currency (compared by id) and Value, so two amounts
 * that differ only in From are equal and hash alike.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using Singulink.Numerics;

internal readonly struct MoneyAmount : IEquatable<MoneyAmount>
{
    #region Fields

    public readonly CurrencyCode From;
    public readonly CurrencyCode? Currency;
    public readonly decimal? Value;

    #endregion

    #region Constructors

    public MoneyAmount(CurrencyCode from, CurrencyCode currency, decimal? value)
    {
        Should.NotBeNull(from, nameof(from));
        Should.NotBeNull(currency, nameof(currency));
        From = from;
        Currency = currency;
        Value = value;
    }

    #endregion

    #region Properties

    /// <summary>
    /// When this is true, the compiler treats both Currency and Value as non-null.
    /// </summary>
    [MemberNotNullWhen(true, nameof(Currency), nameof(Value))]
    public bool HasCurrencyAndValue => Currency != null && Value.HasValue;

    #endregion

    #region Methods

    public static MoneyAmount One() => new(CurrencyCodes.Default, CurrencyCodes.Default, 1m);

    public bool Equals(MoneyAmount other) => IdComparer.AreEqual<string>(Currency, other.Currency) && Value == other.Value;

    public override bool Equals(object? obj) => obj is MoneyAmount other && Equals(other);

    public override int GetHashCode() => HashCode.Combine((Currency as IHasId<string>)?.Id, Value);

    public static bool operator ==(MoneyAmount left, MoneyAmount right) => left.Equals(right);

    public static bool operator !=(MoneyAmount left, MoneyAmount right) => !left.Equals(right);

    public string? Format(BigDecimal? factor, string? format)
    {
        // A zero factor returns null instead of a formatted zero. A null factor is not caught
        // here: the lifted multiplication hands the formatter a null amount.
        if (factor == BigDecimal.Zero)
            return null;

        var currency = Currency;
        if (currency == null)
            return null;

        return DecimalFormatter.Format(currency, factor * (BigDecimal?)Value, null, null, format);
    }

    /// <summary>
    /// Unlike the overload above, a zero factor is not rejected here and goes on to the formatter.
    /// </summary>
    public string? Format(BigDecimal? factor, string? prefix, string? suffix, string? format)
    {
        var currency = Currency;
        if (currency == null)
            return null;

        return DecimalFormatter.Format(currency, factor * (BigDecimal?)Value, prefix, suffix, format);
    }

    #endregion
}

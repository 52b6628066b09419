/*
 * Models a fiat currency with a code, display name, decimal digit count, printed symbol, icon
 * address and a changeable priority. It also holds a fixed table of these currencies, built once
 * by the static constructor. Default returns the shared US dollar entry. Equality and hashing
 * depend on Id alone, so instances with the same code compare equal to each other and to any
 * CurrencyBase with that Id. Each instance lazily creates one decorable wrapper around itself.
 */
using System;
using VelvoTix;
using VelvoTix.Common.Interfaces;

internal sealed class Currency : CurrencyBase, IDecorable<CurrencyBase>, IWrapper<object>, ApiItemKey, IHasName, IHasDisplayInfo, IDisplayable, IHasId<string>, IEquatable<CurrencyBase>, IHasPriority
{
    /// <summary>
    /// Also the first element of currencies, so Default and currencies[0] are the same instance.
    /// </summary>
    internal static readonly Currency usDollar;
    internal static readonly IDecorable<CurrencyBase>[] currencies;

    private readonly string icon;
    private IDecorable<CurrencyBase>? decorator;
    private readonly string currencySymbol;
    private readonly int decimalDigits;
    private readonly string name;
    private int priority;
    private readonly string symbol;

    /// <summary>
    /// The id argument is stored in symbol and so becomes both Symbol and Id, while the symbol
    /// argument becomes CurrencySymbol. For example, ("GBP", "Pound Sterling", 2, "£") gives Id
    /// "GBP" and CurrencySymbol "£".
    /// </summary>
    public Currency(string id, string name, int decimalDigits, string symbol)
    {
        Should.NotBeNull(id, nameof(id));
        Should.NotBeNull(name, nameof(name));
        Should.NotBeNull(symbol, nameof(symbol));
        this.symbol = id;
        this.name = name;
        currencySymbol = symbol;
        this.decimalDigits = decimalDigits;
        // The icon address comes from the lowercased id, so "USD" yields a path ending in
        // "usd.svg".
        icon = GetIconUrl(id);
    }

    static Currency()
    {
        var usd = new Currency("USD", "United States Dollar", 2, "$");
        // Priority is set only on USD (100) and EUR (99). Every other entry keeps the default 0,
        // so these two have the highest Priority values in the table.
        usd.SetPriority(100);
        usDollar = usd;
        var euro = new Currency("EUR", "Euro", 2, "€");
        euro.SetPriority(99);
        currencies = new Currency[]
        {
            usDollar,
            euro,
            new Currency("AUD", "Australian Dollar", 2, "$"),
            new Currency("BRL", "Brazilian Real", 2, "R$"),
            new Currency("CAD", "Canadian Dollar", 2, "$"),
            new Currency("CHF", "Swiss Franc", 2, "CHF"),
            new Currency("CLP", "Chilean Peso", 2, "$"),
            new Currency("CNY", "Chinese Yuan", 2, "¥"),
            new Currency("CZK", "Czech Koruna", 2, "Kč"),
            new Currency("DKK", "Danish Krone", 2, "kr."),
            new Currency("GBP", "Pound Sterling", 2, "£"),
            new Currency("HKD", "Hong Kong Dollar", 2, "$"),
            new Currency("HUF", "Hungarian Forint", 2, "Ft"),
            new Currency("IDR", "Indonesian Rupiah", 0, "Rp"),
            new Currency("ILS", "Israeli New Shekel", 2, "₪"),
            new Currency("INR", "Indian Rupee", 2, "₹"),
            new Currency("JPY", "Japanese Yen", 0, "¥"),
            new Currency("KRW", "South Korean Won", 0, "₩"),
            new Currency("MXN", "Mexican Peso", 2, "$"),
            new Currency("MYR", "Malaysian Ringgit", 2, "RM"),
            new Currency("NOK", "Norwegian Krone", 2, "kr"),
            new Currency("NZD", "New Zealand Dollar", 2, "$"),
            new Currency("PHP", "Philippine Peso", 2, "₱"),
            new Currency("PKR", "Pakistani Rupee", 2, "Rs"),
            new Currency("PLN", "Poland Złoty", 2, "zł"),
            new Currency("RON", "Romanian Leu", 2, "lei"),
            new Currency("RUB", "Russian Ruble", 2, "₽"),
            new Currency("SEK", "Swedish Krona", 2, "kr"),
            new Currency("SGD", "Singapore Dollar", 2, "$"),
            new Currency("THB", "Thai Baht", 2, "฿"),
            new Currency("TRY", "Turkish lira", 2, "₺"),
            new Currency("TWD", "Taiwan New Dollar", 2, "NT$"),
            new Currency("ZAR", "South African Rand", 2, "R"),
            new Currency("COP", "Colombian Peso", 0, "$"),
            new Currency("GTQ", "Guatemalan Quetzal", 2, "Q")
        };
    }

    public static Currency Default => usDollar;

    /// <summary>
    /// Created on the first call, and the same wrapper is returned afterwards.
    /// </summary>
    public IDecorable<CurrencyBase> GetDecorable() => decorator ??= new DecorableWrapper<CurrencyBase>(this);

    public CurrencyKind GetKind() => CurrencyKind.Fiat;

    public string CurrencySymbol => currencySymbol;

    /// <summary>
    /// Number of digits after the decimal point, for example 2 for USD and 0 for JPY, KRW, IDR and
    /// COP.
    /// </summary>
    public int GetDecimalDigits() => decimalDigits;

    public Icon2 Icon => (Icon2)icon;

    public string Id => Symbol;

    public string Name => name;

    public int Priority => priority;

    /// <summary>
    /// Priority is the only field that can change after construction.
    /// </summary>
    public void SetPriority(int value) => priority = value;

    public string Symbol => symbol;

    public override string ToString() => Symbol;

    /// <summary>
    /// Matches any CurrencyBase with the same Id, not only Currency instances, which stays
    /// consistent with GetHashCode using Id alone.
    /// </summary>
    public override bool Equals(object? obj)
    {
        if (obj == null)
            return false;
        if (ReferenceEquals(this, obj))
            return true;
        return obj is CurrencyBase currency && Id == currency.Id;
    }

    public override int GetHashCode() => Id.GetHashCode();

    /// <summary>
    /// Same rule as Equals(object): null gives false, otherwise the Ids decide.
    /// </summary>
    public bool Equals(CurrencyBase? other)
    {
        if (other == null)
            return false;
        if (ReferenceEquals(this, other))
            return true;
        return Id == other.Id;
    }

    private static string GetIconUrl(string symbol) => $"https://cdn.wallet.example/assets/images/currencies/{symbol.ToLowerInvariant()}.svg";
}

using System.Globalization;
using Singulink.Numerics;
using Xunit;

namespace LorbeTo.Tests;

public class ModelsTests
{
    private static T InCulture<T>(string name, Func<T> action)
    {
        var previous = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo(name);
        try
        {
            return action();
        }
        finally
        {
            CultureInfo.CurrentCulture = previous;
        }
    }

    [Fact]
    public void AmountIsParsedAddedAndFormattedInItsCurrency()
    {
        // Raw units as the APIs send them: 1234.5 in 18 decimals, and 0.255 in hex with 6 decimals.
        var sum = ValueConverter.ToBigDecimal("1234500000000000000000", 18, true, true, true) + ValueConverter.ParseAmount("0x3e418", 6, true, true, true);
        var rate = new MoneyAmount(Currency.Default, Currency.Default, 2m);

        Assert.Equal("$2,469.51", InCulture("en-US", () => rate.Format(sum, null)));
        Assert.Equal("2469.5100 USD", InCulture("en-US", () => rate.Format(sum, "", " USD", "F4")));
        Assert.Throws<FormatException>(() => ValueConverter.ToBigDecimal("12abc", 18, true, true, true));
    }

    [Fact]
    public void ZeroFactorFormatsToNothingAndEqualityIgnoresTheSourceCurrency()
    {
        var euro = new Currency("EUR", "Euro", 2, "€");
        var fromEuro = new MoneyAmount(euro, Currency.Default, 1.5m);
        var fromDollar = new MoneyAmount(Currency.Default, Currency.Default, 1.5m);

        Assert.Null(fromDollar.Format(BigDecimal.Zero, null));
        Assert.Equal(fromDollar, fromEuro);
        Assert.NotEqual(fromDollar, new MoneyAmount(Currency.Default, euro, 1.5m));
    }
}

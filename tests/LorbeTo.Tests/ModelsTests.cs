using System.Globalization;
using LorbeTo.Localization;
using Singulink.Numerics;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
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

        // A coin shows the decimals it has, up to its own, with its symbol after the number.
        var ether = new CryptoCurrency(new ApiNetwork("ethereum", "Ethereum", "", 0), "ethereum", "ETH", "Ether", 18, "", 0, default);
        Assert.Equal("1,234.755 ETH", InCulture("en-US", () => DecimalFormatter.FormatAmount(ether, sum)));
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

    [Fact]
    public void EvmAddressIsMadeFromItsPublicKeyWithTheChecksumCasing()
    {
        var ethereum = new ApiNetwork("ethereum", "Ethereum", "", 0);
        // The public key of the private key 1 (the curve's generator point), uncompressed.
        var publicKey = Convert.FromHexString("0479BE667EF9DCBBAC55A06295CE870B07029BFCDB2DCE28D959F2815B16F81798" +
                                              "483ADA7726A3C4655DA4FBFC0E1108A8FD17B448A68554199C47D08FFB10D4B8");

        var address = NetworkAddress2.FromBytes(publicKey, ethereum, null!, null!);

        Assert.Equal("0x7E5F4552091A69125d5DfCb7b8C2659029395Bdf", address.Value);
        Assert.True(address.IsMatchingPublicKey(publicKey));
        Assert.Equal("0x5aAeb6053F3E94C9b9A09f33669435E7Ef1BeAed", NetworkAddress2.Encode("0x5aaeb6053f3e94c9b9a09f33669435e7ef1beaed"));
        Assert.Null(NetworkAddress2.FromBytes(publicKey.AsSpan(1), ethereum, null!, null!));
    }

    [Fact]
    public void EvmAddressTextIsReadAndAWrongChecksumRefused()
    {
        var ethereum = new ApiNetwork("ethereum", "Ethereum", "", 0);

        var parsed = NetworkAddress2.Parse("0xfb6916095ca1df60bb79ce92ce3ea74c37c5d359", ethereum, null!, null!, null!);

        Assert.Equal("0xfB6916095ca1df60bB79Ce92cE3Ea74c37c5d359", parsed.Value);
        Assert.Equal(parsed, NetworkAddress2.Parse("0xfB6916095ca1df60bB79Ce92cE3Ea74c37c5d359", ethereum, null!, null!, null!));
        Assert.Null(NetworkAddress2.Parse("0xFb6916095ca1df60bB79Ce92cE3Ea74c37c5d359", ethereum, null!, null!, null!));
        Assert.Null(NetworkAddress2.Parse("0xfb6916095ca1df60bb79ce92ce3ea74c37c5d35", ethereum, null!, null!, null!));
        Assert.Null(NetworkAddress2.Parse("0xgb6916095ca1df60bb79ce92ce3ea74c37c5d359", ethereum, null!, null!, null!));
    }

    [Fact]
    public void SubstrateAddressIsEncodedFromItsKeyAndReadBackOnlyWithItsNetworksPrefixAndChecksum()
    {
        var substrate = new AddressNetwork("substrate", "Substrate", "", 0, 42);
        var polkadot = new AddressNetwork("polkadot", "Polkadot", "", 0, 0);
        var publicKey = Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");

        var address = NetworkAddress.FromPublicKey(publicKey, substrate, null!, null)!;
        var parsed = NetworkAddress.Parse(address.Value, substrate, null!, null);

        Assert.Equal("5GrwvaEF5zXb26Fz9rcQpDWS57CtERHpNehXCPcNoHGKutQY", address.Value);
        Assert.Equal(publicKey, parsed!.GetMemory().ToArray());
        Assert.Equal("15oF4uVJwmo4TdGW7VfQxNLavjCXviqxT9S1MgbjMNHr6Sp5", NetworkAddress.FromPublicKey(publicKey, polkadot, null!, null)!.Value);
        Assert.Null(NetworkAddress.Parse(address.Value, polkadot, null!, null));
        Assert.Null(NetworkAddress.Parse("5GrwvaEF5zXb26Fz9rcQpDWS57CtERHpNehXCPcNoHGKutQZ", substrate, null!, null));
    }

    [Fact]
    public void SegwitAddressIsEncodedFromItsKeyAndTaprootReadWithBech32mWhileABadChecksumIsRefused()
    {
        var bitcoin = new BitcoinLikeNetwork("bitcoin", "Bitcoin", "", 0, "bc", CipherAlgorithm.Hash160, 0);
        var publicKey = Convert.FromHexString("0279BE667EF9DCBBAC55A06295CE870B07029BFCDB2DCE28D959F2815B16F81798");

        var segwit = EncodedAddress.FromPublicKeyBytes(publicKey, bitcoin, null!, null)!;
        var taproot = EncodedAddress.Parse("bc1p0xlxvlhemja6c4dqv22uapctqupfhlxm9h8z3k2e72q4k9hcz7vqzk5jj0", bitcoin, null!, null!, null);

        Assert.Equal("bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4", segwit.Value);
        Assert.Equal(AddressType.wwg, segwit.GetKind());
        Assert.True(segwit.IsMatchingPublicKey(publicKey));
        Assert.Equal(AddressType.wwh, taproot!.GetKind());
        Assert.Equal((byte?)1, taproot.GetVersion());
        Assert.Null(EncodedAddress.Parse("bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t5", bitcoin, null!, null!, null));
        Assert.Null(EncodedAddress.Parse("ltc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4", bitcoin, null!, null!, null));
    }
}

/// <summary>
/// Runs alone: the string lookup goes through the application service, which is one static
/// instance that other tests may set too.
/// </summary>
[CollectionDefinition(nameof(ModelsLocalizationTests), DisableParallelization = true)]
[Collection(nameof(ModelsLocalizationTests))]
public class ModelsLocalizationTests
{
    [Fact]
    public void LocalizedStringFollowsTheLocaleThroughTheStringProviderAndFallsBackToEnglish()
    {
        var application = new DordelixApplication();
        application.Components.TryAdd(new EnglishStringProvider());
        IDordelixService<IDordelixApplication>.Initialize(application);
        var agree = LocalizedString.FromResource("Agree");

        Assert.Equal("Agree", agree.ToString());
        application.Metadata.Set(AppMetadataKeys.Locale, LocaleInfo.Locales[2]);
        Assert.Equal("ja", LocaleInfo.CurrentLocale.Id);
        Assert.Equal("同意する", agree.ToString());
        Assert.Equal("All", I18n.Get("All"));
    }
}

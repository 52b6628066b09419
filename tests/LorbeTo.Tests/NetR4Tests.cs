using System.Threading.Tasks;
using VelvoTix.Collections;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Networks, coins, balances and transfers, through the services the configuration
/// (AppConfigurationExtensions) adds their handlers to.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class NetR4Tests
{
    [Fact]
    public async Task BuiltInCoinsAreAnsweredByKeyOnTheirNetworks()
    {
        // ConfigureData adds the built-in coin list to the data service (ApiContext), behind the coin cache.
        var service = new DataServiceOwner();
        Assert.True(service.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(service.Components.TryAdd(new CryptoCurrencyApiComponent()));

        using var coins = await ApiClient.GetCoinsAsync(service, new PooledReadOnlyList<ItemKey>([
            new ItemKey("bitcoin", AssetKinds.bjgd), new ItemKey("matic", AssetKinds.bjgh), new ItemKey("selnerex", AssetKinds.bjgo),
            new ItemKey("selnerex", AssetKinds.bjgq), new ItemKey("bitcoin", AssetKinds.bjgg)
        ]), null, default);

        // The same coin id on two networks is two coins; a coin asked on a network it isn't on is none.
        Assert.Equal(4, coins.Count);
        var bitcoin = (CryptoCurrency)coins[new ItemKey("bitcoin", AssetKinds.bjgd)];
        Assert.Equal(("BTC", 8), (bitcoin.Symbol, bitcoin.GetDecimals()));
        Assert.Equal("0x0000000000000000000000000000000000001010", Assert.IsType<ChainInfo2>(coins[new ItemKey("matic", AssetKinds.bjgh)]).Address);
        Assert.Equal("ENJ", ((CryptoCurrency)coins[new ItemKey("selnerex", AssetKinds.bjgo)]).Symbol);
        Assert.Equal("CENJ", ((CryptoCurrency)coins[new ItemKey("selnerex", AssetKinds.bjgq)]).Symbol);
    }
}

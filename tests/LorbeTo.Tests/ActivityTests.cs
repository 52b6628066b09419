using System.Text.Json;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// The activity history (TransactionApiHandler2, which the configuration adds to the API service as
/// ApiThrottleComponent): the requests the app's code would send for it, on the started app, whose
/// wallet API's GraphQL API is a server on this machine. No screen of the app sends them yet.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class ActivityTests
{
    private const string Alice = "0x52908400098527886E0F7030069857D2E4169EE7";
    private const string Bob = "0x8617E340B3D01FA5F11F306F4090FD50E238070D";

    /// <summary>A transaction of one activity, sent or received by the address.</summary>
    private static object Transaction(string type, string hash, string address, object activity) => new
    {
        __typename = type, hash, createdAt = "2026-01-05T10:00:00Z", isPending = false, success = true, confirmations = 3, blockNumber = 100,
        explorerUrl = "https://explorer.example/" + hash, errors = Array.Empty<string>(), relatedAddresses = new[] { address }, action = (object?)null,
        fee = new { amount = "2100000000000000", decimals = 18 }, activities = new[] { activity }
    };

    private static object Transfer(string hash, string network, string coin, string from, string to, string amount, bool incoming) =>
        Transaction("TransferTransaction", hash, incoming ? to : from, new
        {
            type = "FungibleTransfer", fromAddress = new { address = from, label = "bob", networkId = network }, toAddress = new { address = to, networkId = network },
            coinId = coin, amount, isIncoming = incoming
        });

    private static object Page(string? cursor, params object[] transactions) => new { cursor, transactions };

    /// <summary>
    /// Starts the app with its wallet API on this machine (the setting LORBETO_WALLET_API): each
    /// GraphQL call's path, operation and variables are kept in order, and answered with the page
    /// that page gives for the variables.
    /// </summary>
    private static async Task WithActivityApiAsync(Func<JsonElement, object> page, Func<BalanceService, List<string>, Task> check)
    {
        var asked = new List<string>();
        var listener = StartServer((path, body) =>
        {
            var variables = body.GetProperty("variables");
            lock (asked)
                asked.Add($"{path} {body.GetProperty("query").GetString()!.Split(' ', '(')[1]} {variables.GetRawText()}");
            return new { data = new { result = page(variables) } };
        }, out var prefix);
        Environment.SetEnvironmentVariable("LORBETO_WALLET_API", prefix);
        try
        {
            await StartedApp.RunAsync(_ => check(IDordelixService<BalanceService>.Instance, asked).WaitAsync(TimeSpan.FromSeconds(30)));
        }
        finally
        {
            Environment.SetEnvironmentVariable("LORBETO_WALLET_API", null);
            listener.Close();
        }
    }

    private static async Task<PooledReadOnlyList<Address>> AddressOf(Network2 network, string text) =>
        PooledReadOnlyList.Get((await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, network, text, null, default))!);

    [Fact]
    public async Task AnAddressActivityComesPageByPageUntilAPageWithoutCursor()
    {
        await WithActivityApiAsync(variables => variables.GetProperty("cursor").GetString() == null
                ? Page("p2", Transfer("0xe1", "ethereum", "ethereum", Bob, Alice, "500000000000000000", true),
                    Transfer("0xe2", "ethereum", "ethereum", Alice, Bob, "250000000000000000", false))
                : Page(null, Transaction("GenericTransaction", "0xe3", Alice, new { type = "Call" })),
            async (api, asked) =>
            {
                var alice = await AddressOf(AssetKinds.Ethereum, Alice);
                var activity = await api.TryInvoke(new PooledAddressesRequest(alice, new RequestOptions()), null, default);
                var first = await activity.LoadNextPageAsync(null, default);
                var second = await activity.LoadNextPageAsync(null, default);
                var third = await activity.LoadNextPageAsync(null, default);

                // A page without a cursor is the last: nothing more is asked.
                var addresses = JsonSerializer.Serialize(new[] { alice[0].Value });
                Assert.Equal([
                    $$"""/graphql GetTransactions {"address":null,"addresses":{{addresses}},"cursor":null,"limit":10,"page":null,"filter":null}""",
                    $$"""/graphql GetTransactions {"address":null,"addresses":{{addresses}},"cursor":"p2","limit":10,"page":null,"filter":null}"""
                ], asked);
                var received = Assert.IsType<FungibleTransferActivity>(first[0]);
                Assert.Equal(("0xe1", 0.5m, true, TransactionStatus.Success, 0.0021m), (received.Hash, (decimal)received.Amount, received.IsIncoming, received.Status, (decimal)received.Fee));
                Assert.Equal(("bob", "0x5290...9EE7"), (received.Sender!.Metadata.Get(ApiMetadata.DisplayName, null), received.ShortAddress));
                Assert.Equal(("0xe2", false), (first[1].Hash, ((FungibleTransferActivity)first[1]).IsIncoming));
                Assert.Equal("0xe3", Assert.IsType<GenericActivity>(Assert.Single(second)).Hash);
                Assert.Equal(0, third.Count);
            });
    }

    [Fact]
    public async Task ACoinsActivityOnABitcoinLikeNetworkIsItsAddressesPagedByNumberUntilAnEmptyPage()
    {
        const string address = "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4";
        const string other = "bc1qcr8te4kr609gcawutmrza0j4xv80jy8z306fyu";
        await WithActivityApiAsync(variables => variables.GetProperty("page").GetInt32() switch
            {
                1 => Page(null, Transfer("0xb1", "bitcoin", "bitcoin", other, address, "50000000", true)),
                2 => Page(null, Transfer("0xb2", "bitcoin", "bitcoin", address, other, "20000000", false)),
                _ => Page(null)
            },
            async (api, asked) =>
            {
                var bitcoin = AssetKinds.Bitcoin;
                var coin = (await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, bitcoin.FeeCoinId, null, default))!;
                var activity = await api.TryInvoke(new AddressCoinPair((await AddressOf(bitcoin, address))[0], coin, new RequestOptions()), null, default);
                var hashes = new List<string?>();
                for (var i = 0; i < 4; i++)
                    hashes.AddRange((await activity.LoadNextPageAsync(null, default)).Select(item => item.Hash));

                // Pages without a cursor go on by number; the empty third page ends them.
                Assert.Equal(["0xb1", "0xb2"], hashes);
                Assert.Equal([1, 2, 3], asked.Select(call => JsonDocument.Parse(call[(call.IndexOf('{'))..]).RootElement.GetProperty("page").GetInt32()));
                Assert.All(asked, call => Assert.StartsWith($$"""/graphql GetTransactions {"address":null,"addresses":["{{address}}"],"cursor":null""", call));
            });
    }

    [Fact]
    public async Task AssetAndStakingHistoriesAreAskedOnlyOnNetworksThatHaveThem()
    {
        const string pooled = "15oF4uVJwmo4TdGW7VfQxNLavjCXviqxT9S1MgbjMNHr6Sp5";
        const string nominator = "14E5nqKAp3oAJcmzgZhUD2RcptBeUBScxKHgJKU4HPNcKVf3";
        await WithActivityApiAsync(_ => Page(null, Transaction("StakingTransaction", "0xd2", pooled, new
            {
                type = "Stake", toAddress = new { address = pooled, networkId = "polkadot" }, coinId = "polkadot", amount = "10000000000", isIncoming = false,
                nominator = new { address = nominator, label = "Pool 7", networkId = "polkadot" }, asset = new { collectionId = 42, tokenId = "7" }
            })),
            async (api, asked) =>
            {
                var bitcoin = await AddressOf(AssetKinds.Bitcoin, "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4");
                var ethereum = await AddressOf(AssetKinds.Ethereum, Alice);
                Assert.Null(await api.TryInvoke(new AddressListRequest5(bitcoin, new RequestOptions()), null, default));
                Assert.Null(await api.TryInvoke(new ProviderRequest4(bitcoin, new RequestOptions(), (Project)null!), null, default));
                Assert.Null(await api.TryInvoke(new AddressListRequest2(ethereum, new RequestOptions()), null, default));
                Assert.Empty(asked);

                var staking = await api.TryInvoke(new AddressListRequest2(await AddressOf(AssetKinds.Primary, pooled), new RequestOptions()), null, default);
                var stake = Assert.IsType<AssetTransferActivity>(Assert.Single(await staking.LoadNextPageAsync(null, default)));

                Assert.Equal($$"""/graphql GetTransactionHistory {"addresses":["{{pooled}}"],"network":"polkadot","limit":10,"filter":null,"cursor":null}""", Assert.Single(asked));
                Assert.Equal((AssetType.Stake, 1m, 42L, "7"), (stake.AssetType, (decimal)stake.Amount, stake.CollectionId, stake.TokenId));
                // Sent by the address: the pool's nominator is the second side, shown by its label.
                Assert.Equal((pooled, "Pool 7"), (stake.Sender!.Value, stake.Recipient!.Metadata.Get(ApiMetadata.DisplayName, null)));
            });
    }
}

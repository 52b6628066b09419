using System.Text.Json;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// The projects and tokens of collectibles: a project's visibility sent to the wallet API (a small
/// server on 127.0.0.1), token ownership asked and answered, a project's submission, and the NFT and
/// token lists of an address, a set of wallets or a collection, read page by page from the NFT indexer
/// (ApiSyncComponent) by the started app.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class CollectibleTests
{
    [Fact]
    public async Task ProjectVisibilityIsSentForTheNetworkAndTheServersAnswerRead()
    {
        string? asked = null;
        var (prefix, server, listener) = StartWalletApi((path, body) =>
        {
            asked = $"{path} {body.GetProperty("blockchain").GetString()} {body.GetProperty("projectId").GetString()} {body.GetProperty("hide").GetBoolean()}";
            return true;
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ProjectConfigApiHandler());

        var hidden = await service.TryInvoke<BalanceService, ProviderRequest3, ValueTask<bool>>(new ProviderRequest3(new ApiNetwork("ethereum", "Ethereum", "", 0), "p-42", true));
        await server;

        Assert.True(hidden);
        Assert.Equal("/4ecd8d99-227a-49ab-a022-bb46fd6ff74e ethereum p-42 True", asked);
    }

    [Fact]
    public async Task AFailedProjectVisibilityCallIsIgnoredAndAnswersFalse()
    {
        var (prefix, server, listener) = StartWalletApi((_, _) => null);
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ProjectConfigApiHandler());

        var hidden = await service.TryInvoke<BalanceService, ProviderRequest3, ValueTask<bool>>(new ProviderRequest3(new ApiNetwork("ethereum", "Ethereum", "", 0), "p-42", false));
        await server;

        Assert.False(hidden);
    }

    [Fact]
    public void TokenOwnershipRequestNeedsNumericIdsOnTheSubstrateNetworksAndIsSentAsItsQuery()
    {
        var handler = new TokenApiComponent();
        var key = "";

        // A title or code that is no number, or another network, leaves the request to other handlers.
        Assert.Null(handler.GetStatus(new NamedNetworkRequest(AssetKinds.Primary, "abc", false, null!), ref key));
        Assert.Null(handler.GetStatus(new NamedNetworkRequest(AssetKinds.Primary, "12", false, "x7"), ref key));
        var other = new AddressNetwork("westend", "Westend", "westend", 3, 42);
        Assert.Null(handler.GetStatus(new NamedNetworkRequest(other, "12", false, "7"), ref key));
        Assert.NotNull(handler.GetStatus(new NamedNetworkRequest(AssetKinds.Secondary, "12", false, "7"), ref key));

        var flags = default(VelvoTix.Enums.EnumFlags<ApiFlags>);
        var query = handler.BuildTokenQuery(new NamedNetworkRequest(AssetKinds.Primary, "12", true, "7"), out _, out _, out _, ref flags);
        Assert.Equal((12L, true, (long?)7), (query.CollectionId, query.AllTokens, query.TokenId));
        Assert.Null(handler.BuildTokenQuery(new NamedNetworkRequest(AssetKinds.Primary, "12", false, null!), out _, out _, out _, ref flags).TokenId);
    }

    [Fact]
    public async Task TokenOwnershipAnswerGivesItsFlagOrFalseWithTheServersError()
    {
        var handler = new TokenApiComponent();
        var request = new NamedNetworkRequest(AssetKinds.Primary, "12", false, "7");

        var owned = await handler.ResolveOptionalFlag(null!, request, new ApiResponse3<ApiResult4<bool?>>(new ApiResult4<bool?>(true), null), null!, default);
        Assert.Equal((true, (string?)null), (owned.Value, owned.Error));

        var failed = await handler.ResolveOptionalFlag(null!, request, new ApiResponse3<ApiResult4<bool?>>(null!, [new ApiError("not found")]), null!, default);
        Assert.Equal((false, "not found"), (failed.Value, failed.Error));
    }

    [Fact]
    public async Task ProjectSubmissionCarriesTheRequestAndAnErrorAnswerGivesAnEmptyAssetMap()
    {
        var handler = new ProjectAssetsApiHandler();
        var request = new NetworkApiRequest4(AssetKinds.Primary, 42, ["a1", "a2"], [new ClaimConditionDto("follow", "@x", true)]);

        var flags = default(VelvoTix.Enums.EnumFlags<ApiFlags>);
        var submission = handler.BuildSubmission(request, out _, out _, out _, ref flags);
        Assert.Equal(42, submission.ProjectId);
        Assert.Equal(["a1", "a2"], submission.AssetIds);
        Assert.Equal(("follow", "@x", true), (submission.Conditions[0].Type, submission.Conditions[0].Value, submission.Conditions[0].IsCompleted));

        var failed = await handler.TryInvokeAsync(null!, request, new ApiResponse3<ApiResult4<ProjectAssetsApiHandler.ProjectDetails>>(null!, [new ApiError("no project")]), null!, default);
        Assert.Equal("no project", failed.Error);
        Assert.Null(failed.Model);
        Assert.Empty(failed.Mappings);
    }

    /// <summary>
    /// Starts the app as Android does (see StartedApp) with the wallet API, and so the NFT indexer's
    /// GraphQL API, a server on this machine that answers the given number of calls, and runs the
    /// check against the started app's API service; gives each call's path and body as they came.
    /// </summary>
    internal static async Task<List<string>> RunWithWalletApiAsync(int calls, Func<string, JsonElement, object> reply, Func<BalanceService, Task> check)
    {
        var asked = new List<string>();
        var (address, answered, listener) = StartServer(calls, (path, body) =>
        {
            asked.Add($"{path} {body.GetProperty(body.TryGetProperty("variables", out _) ? "variables" : "params")}");
            return reply(path, body);
        });
        using var server = listener;
        Environment.SetEnvironmentVariable("LORBETO_WALLET_API", address);
        try
        {
            await StartedApp.RunAsync(_ => check(IDordelixService<BalanceService>.Instance).WaitAsync(TimeSpan.FromSeconds(20)));
        }
        finally
        {
            Environment.SetEnvironmentVariable("LORBETO_WALLET_API", null);
        }

        await answered.WaitAsync(TimeSpan.FromSeconds(20));
        return asked;
    }

    private static Task<Address> AddressAsync(Network2 network, string text) =>
        ApiRequestChecks.GetAddressAsync(IDordelixService<ApiContext>.Instance, network, text, null, default).AsTask();

    /// <summary>A token as the indexer gives it, in a collection whose owner is paid at ownerAddress.</summary>
    private static object Token(string id, string type, decimal balance, string coinId, string ownerAddress, string? contract = null, decimal? meltFeeRatio = null) => new
    {
        id, coinId, price = 0.08m, balance, displayName = $"{id} (one)", name = id, images = new[] { $"https://nft.example/{id}.png" }, flags = Array.Empty<string>(), type,
        tokenId = id[^1..], meltFeeRatio, contractAddress = contract == null ? null : new { id = contract },
        project = new { id = "swords", name = "Swords", owner = new { id = "forge", name = "The Forge", wallet = new { address = ownerAddress } } }
    };

    private static object Page(object result) => new { data = new { result } };

    [Fact]
    public async Task WalletsNftsAreReadPageByPageFromTheIndexerInTheShapesOfTheirStandards()
    {
        const string owner = "0x8617E340B3D01FA5F11F306F4090FD50E238070D";
        object[] nfts = [Token("sword-7", "ERC-721", 1, "ethereum", owner, "0x2F1f5eA6fd0ce9D7A7C1bE98c1Be3A12a4B0E0e1"),
            Token("potion-3", "ERC-1155", 3, "ethereum", owner, "0x7a3B9c0D4e5F6a7B8c9D0e1F2a3B4c5D6e7F8a9B", 0.25m)];
        PooledReadOnlyList<SectionItem3> first = default, second = default;
        var asked = await RunWithWalletApiAsync(2, (_, body) => Page(new { coinId = "ethereum", total = 2, items = body.GetProperty("variables").GetProperty("page").GetInt32() == 1 ? nfts : [] }),
            async api =>
            {
                var address = await AddressAsync(AssetKinds.Ethereum, "0x52908400098527886e0f7030069857d2e4169ee7");
                var pages = await api.TryInvoke<BalanceService, AddressApiRequest3, ValueTask<ApiResult2<SectionItem3, CollectionResponseOptions>?>>(new AddressApiRequest3(address, new RequestOptions()));
                first = await pages!.LoadNextPageAsync(null, default);
                second = await pages.LoadNextPageAsync(null, default);
            });

        Assert.Equal(["/graphql/ethereum/assets {\"address\":\"0x52908400098527886E0F7030069857D2E4169EE7\",\"addresses\":null,\"page\":1,\"cursor\":null,\"limit\":10,\"query\":null,\"sorting\":null}",
            "/graphql/ethereum/assets {\"address\":\"0x52908400098527886E0F7030069857D2E4169EE7\",\"addresses\":null,\"page\":2,\"cursor\":null,\"limit\":10,\"query\":null,\"sorting\":null}"], asked);
        // On an EVM network an ERC-721 is a contract asset shown by its single unit's name; other standards are sales of the contract.
        var sword = Assert.IsType<ContractRequest>(first[0]);
        Assert.Equal(("sword-7 (one)", "7", "0x2F1f5eA6fd0ce9D7A7C1bE98c1Be3A12a4B0E0e1"), (sword.Name, sword.GetBlockchainId(), sword.GetContractAddress()));
        var potions = Assert.IsType<AssetSale>(first[1]);
        Assert.Equal(("potion-3", 3m, 25m, "ETH"), (potions.Name, (decimal)potions.GetBalance(), potions.GetPrice(), potions.Fee.Symbol));
        Assert.Empty(second);
    }

    [Fact]
    public async Task OnASubstrateNetworkTheListsPageByTheCursorTheIndexerGivesUntilItGivesNone()
    {
        const string owner = "14E5nqKAp3oAJcmzgZhUD2RcptBeUBScxKHgJKU4HPNcKVf3";
        PooledReadOnlyList<SectionItem3> coins1 = default, coins2 = default, coins3 = default, nfts = default;
        var asked = await RunWithWalletApiAsync(3, (path, body) => path.EndsWith("coins")
                ? Page(body.GetProperty("variables").GetProperty("cursor").GetString() == null
                    ? new { coinId = "polkadot", cursor = (string?)"1", items = new[] { Token("gold-1", "ERC-1155", 5, "polkadot", owner) } }
                    : new { coinId = "polkadot", cursor = (string?)null, items = new[] { Token("spam-2", "ERC-1155", 9, "polkadot", owner) } })
                : Page(new { total = 1, items = new[] { Token("shield-1", "ERC-721", 1, "polkadot", owner) } }),
            async api =>
            {
                var address = await AddressAsync(AssetKinds.Primary, "15oF4uVJwmo4TdGW7VfQxNLavjCXviqxT9S1MgbjMNHr6Sp5");
                var coins = await api.TryInvoke<BalanceService, AddressRequest3, ValueTask<ApiResult<SectionItem3>?>>(new AddressRequest3(address, "coins", null, true));
                (coins1, coins2, coins3) = (await coins!.LoadNextPageAsync(null, default), await coins.LoadNextPageAsync(null, default), await coins.LoadNextPageAsync(null, default));
                var assets = await api.TryInvoke<BalanceService, AddressApiRequest3, ValueTask<ApiResult2<SectionItem3, CollectionResponseOptions>?>>(new AddressApiRequest3(address, new RequestOptions()));
                nfts = await assets!.LoadNextPageAsync(null, default);
                Assert.Empty(await assets.LoadNextPageAsync(null, default));
            });

        // A flagged address's coins come from the flagged list; the first page has no cursor, the next the one the answer gave.
        Assert.Equal(["/graphql/polkadot/flagged-coins {\"address\":\"15oF4uVJwmo4TdGW7VfQxNLavjCXviqxT9S1MgbjMNHr6Sp5\",\"query\":null,\"cursor\":null,\"page\":null,\"limit\":10,\"sorting\":null}",
            "/graphql/polkadot/flagged-coins {\"address\":\"15oF4uVJwmo4TdGW7VfQxNLavjCXviqxT9S1MgbjMNHr6Sp5\",\"query\":null,\"cursor\":\"1\",\"page\":null,\"limit\":10,\"sorting\":null}",
            "/graphql/polkadot/assets {\"address\":null,\"addresses\":[\"15oF4uVJwmo4TdGW7VfQxNLavjCXviqxT9S1MgbjMNHr6Sp5\"],\"page\":null,\"cursor\":null,\"limit\":10,\"query\":null,\"sorting\":null}"], asked);
        Assert.Equal(("gold-1", "spam-2", 0), (Assert.IsType<TokenAsset>(Assert.Single(coins1)).Name, ((IHasName)Assert.Single(coins2)).Name, coins3.Count));
        // A substrate NFT carries its project, whose owner's wallet address is read on the network.
        var shield = Assert.IsType<TransactionData>(Assert.Single(nfts));
        Assert.Equal(("shield-1 (one)", "The Forge", owner), (shield.Name, shield.Details!.Name, shield.Details.Address!.Value));
    }

    [Fact]
    public async Task WalletsCollectionsAreListedWithTheirFloorPriceUntilAnEmptyPageAndNotAskedForNoWalletOrANetworkWithoutNfts()
    {
        PooledReadOnlyList<Project> first = default, second = default;
        ApiResult2<Project, AmountWrapper>? none = null, bitcoin = null;
        var asked = await RunWithWalletApiAsync(2, (_, body) => Page(new
            {
                cursor = "next", floorCoinId = "polkadot",
                items = body.GetProperty("variables").GetProperty("cursor").GetString() == null
                    ? new[] { new { id = "shields", type = "ERC-721", name = "Shields", icon = "shields.png", flags = Array.Empty<string>(), floorPriceValue = "25000000000", floorPriceChange = -1.5f,
                        owner = new { id = "armory", name = "The Armory", wallet = new { address = "14E5nqKAp3oAJcmzgZhUD2RcptBeUBScxKHgJKU4HPNcKVf3" } } } }
                    : []
            }),
            async api =>
            {
                ValueTask<ApiResult2<Project, AmountWrapper>?> Listings(params Address[] wallets) =>
                    api.TryInvoke<BalanceService, WalletListRequest, ValueTask<ApiResult2<Project, AmountWrapper>?>>(new WalletListRequest(PooledReadOnlyList.Unpooled(wallets), new RequestOptions()));
                none = await Listings();
                bitcoin = await Listings(await AddressAsync(AssetKinds.Bitcoin, "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4"));
                var listings = await Listings(await AddressAsync(AssetKinds.Primary, "15oF4uVJwmo4TdGW7VfQxNLavjCXviqxT9S1MgbjMNHr6Sp5"));
                (first, second) = (await listings!.LoadNextPageAsync(null, default), await listings.LoadNextPageAsync(null, default));
                // An empty page ends the listings, though it came with a cursor.
                Assert.Empty(await listings.LoadNextPageAsync(null, default));
            });

        Assert.Null(none);
        Assert.Null(bitcoin);
        Assert.Equal(["/graphql/polkadot/listings {\"address\":null,\"addresses\":[\"15oF4uVJwmo4TdGW7VfQxNLavjCXviqxT9S1MgbjMNHr6Sp5\"],\"cursor\":null}",
            "/graphql/polkadot/listings {\"address\":null,\"addresses\":[\"15oF4uVJwmo4TdGW7VfQxNLavjCXviqxT9S1MgbjMNHr6Sp5\"],\"cursor\":\"next\"}"], asked);
        var shields = Assert.IsType<AssetListItem>(Assert.Single(first));
        Assert.Equal(("Shields", "DOT", 2.5m, -1.5f, "The Armory"), (shields.Name, shields.Badge!.Symbol, (decimal)shields.GetMaximumAmount()!.Value, shields.GetExchangeRate(), shields.Details!.Name));
        Assert.True(shields.Tags.HasFlag(ProjectFlags.Erc721));
        Assert.Empty(second);
    }

    [Fact]
    public async Task CollectionsNftsOnAContractNetworkPageByCursorWithTheCollectionAsTheirProject()
    {
        PooledReadOnlyList<SectionItem3> nfts = default;
        var asked = await RunWithWalletApiAsync(1, (_, _) => Page(new
            {
                id = "swords", name = "Swords", owner = new { id = "forge", name = "The Forge", wallet = new { address = "0x8617E340B3D01FA5F11F306F4090FD50E238070D" } },
                assets = new { total = 1, items = new[] { Token("sword-7", "ERC-721", 1, "ethereum", "0x8617E340B3D01FA5F11F306F4090FD50E238070D") } }
            }),
            async api =>
            {
                Project swords = new AssetListItem(AssetKinds.Ethereum, "swords", "Swords", "swords.png", 0, default);
                var holder = await AddressAsync(AssetKinds.Ethereum, "0x52908400098527886e0f7030069857d2e4169ee7");
                var collection = await api.TryInvoke<BalanceService, ProjectRequest, ValueTask<ApiResult2<SectionItem3, CollectionResponseOptions>?>>(
                    new ProjectRequest(PooledReadOnlyList.Unpooled(new[] { holder }), swords, new RequestOptions()));
                nfts = await collection!.LoadNextPageAsync(null, default);
                Assert.Empty(await collection.LoadNextPageAsync(null, default));
            });

        Assert.Equal(["/graphql/ethereum/collections {\"addresses\":[\"0x52908400098527886E0F7030069857D2E4169EE7\"],\"cursor\":null,\"projectId\":\"swords\",\"limit\":10,\"query\":null,\"sorting\":null}"], asked);
        var sword = Assert.IsType<TokenAsset>(Assert.Single(nfts));
        Assert.Equal(("swords", "Swords", "The Forge", 0.08m), (sword.GetProjectId(), sword.GetProjectName(), sword.Details!.Name, sword.GetFiatPrice()));
    }
}

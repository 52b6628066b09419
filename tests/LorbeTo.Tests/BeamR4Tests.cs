using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Text.Json;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Beam claims and mining pool balances invoked on the app's API service (ApiOwner = BalanceService)
/// with the components AppConfigurationExtensions.ConfigureBalanceService adds for them; the
/// claims' GraphQL API and the wallet API are small servers on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class BeamR4Tests
{
    private static readonly byte[] PublicKey = Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");

    /// <summary>
    /// A server on this machine: each call's path and JSON body go to reply, which gives the
    /// JSON answer.
    /// </summary>
    private static (string Base, Task Server, HttpListener Listener) StartServer(int calls, Func<string, JsonElement, object> reply)
    {
        var listener = new HttpListener();
        var baseUrl = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}";
        listener.Prefixes.Add(baseUrl + "/");
        listener.Start();
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < calls; i++)
            {
                var context = await listener.GetContextAsync();
                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(reply(context.Request.Url!.AbsolutePath, body.RootElement)));
                context.Response.Close();
            }
        });
        return (baseUrl, server, listener);
    }

    /// <summary>
    /// The claims' GraphQL API: each call's path, query and variables go to answer, which gives
    /// the aliased "result" of the reply, or the message of an error.
    /// </summary>
    private static (string Base, Task Server, HttpListener Listener) StartGraphQl(int calls, Func<string, string, JsonElement, (object? Result, string? Error)> answer) =>
        StartServer(calls, (path, body) =>
        {
            var (result, error) = answer(path, body.GetProperty("query").GetString()!, body.GetProperty("variables"));
            return error == null ? new { data = new { result } } : new { data = (object?)null, errors = new[] { new { message = error } } };
        });

    private static Address Account() => NetworkAddress.FromPublicKey(PublicKey, (AddressNetwork)AssetKinds.Primary, null!, null)!;

    private static object PendingClaims(params (long Collection, string Token)[] claims)
    {
        var edges = new List<object>();
        foreach (var (collection, token) in claims)
            edges.Add(new { node = new { tokenId = token, claimStatus = "PENDING", collection = new { collectionId = collection } } });
        return new { edges };
    }

    /// <summary>A beam of collection 12 that may give token 7 or token 8.</summary>
    private static ClaimResult Beam() => new(AssetKinds.Primary, "SPRING".AsMemory(), 12, new ApiResponse2[] { new Product("12-7"), new Product("12-8") }, "",
        (LocalizedString)"Spring", "", "epsr:challenge", null, [], false, false, false);

    /// <summary>An asset a beam may give, known by its asset key.</summary>
    private sealed class Product(string id) : ApiResponse2
    {
        public string Id => id;

        public string Name => id;

        public IconSource Icon => default!;

        public object GetContent() => this;
    }

    [Fact]
    public async Task PendingClaimOfTheBeamsCollectionIsFoundForTheAccount()
    {
        string? path = null, query = null, variables = null;
        var (baseUrl, server, listener) = StartGraphQl(1, (p, q, v) =>
        {
            (path, query, variables) = (p, q, v.GetRawText());
            return (PendingClaims((5, "1"), (12, "7")), null);
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new PendingClaimsApiHandler());

        var result = await ApiClient.SendAsync(service, baseUrl, "SPRING".AsMemory(), Account(), 12, null, default);
        await server;

        Assert.Equal("/graphql/beam", path);
        Assert.StartsWith("query GetPendingClaims", query);
        Assert.Equal($"{{\"code\":\"SPRING\",\"account\":\"{Convert.ToBase64String(PublicKey)}\"}}", variables);
        Assert.True(result.HasData);
        Assert.Equal("12-7", result.Data!.Value.Id);
    }

    [Fact]
    public async Task SignedClaimIsSentThenAnswersTheBeamsAssetThatWaitsForTheAccount()
    {
        var queries = new List<string>();
        string? claimVariables = null;
        var (baseUrl, server, listener) = StartGraphQl(2, (_, q, v) =>
        {
            queries.Add(q);
            if (q.StartsWith("mutation ClaimBeam"))
            {
                claimVariables = v.GetRawText();
                return (true, null);
            }

            return (PendingClaims((12, "8")), null);
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new PendingClaimsApiHandler(), new BeamClaimComponent());

        var claimed = await service.TryInvoke(new SignedBeamRequest(Account(), Beam(), "0xsig", ApiConstants.Sr25519, "Spring", baseUrl), null, default);
        await server;

        Assert.Equal(2, queries.Count);
        Assert.StartsWith("query GetPendingClaims", queries[1]);
        Assert.Equal($"{{\"code\":\"SPRING\",\"account\":\"{Convert.ToBase64String(PublicKey)}\",\"signature\":\"0xsig\",\"cryptoSignatureType\":\"SR25519\",\"extraSignatures\":null}}",
            claimVariables);
        Assert.Equal("12-8", Assert.IsAssignableFrom<ApiResponse2>(claimed).Id);
    }

    [Fact]
    public async Task BeamOfACodeGivesItsAssetsFungibleFirstEachWithItsChance()
    {
        var polkadot = (AddressNetwork)AssetKinds.Primary;
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CoinList(new CryptoCurrency(polkadot, "polkadot", "DOT", "Polkadot", 10, "", 0, default))));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            string? path = null, query = null, variables = null;
            var (baseUrl, server, listener) = StartGraphQl(1, (p, q, v) =>
            {
                (path, query, variables) = (p, q, v.GetRawText());
                return (new
                {
                    id = 3, image = "spring.png", description = "Spring drop", name = "Spring", message = new { message = "epsr:42" }, isClaimable = true,
                    collection = new { collectionId = 12 }, claimConditions = new[] { new { type = "follow", value = "x", isCompleted = true } },
                    probabilities = new { fts = new Dictionary<string, decimal> { ["gold"] = 0.25m }, nfts = new Dictionary<string, decimal> { ["7"] = 1m }, nftProbability = 0.05m },
                    isClaimLimit = false, error = (string?)null, claimsRemaining = 9
                }, null);
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new BeamQueryHandler());

            var beam = await service.TryInvoke(new PoolRequest("SPRING".AsMemory(), polkadot, baseUrl, new PooledReadOnlyList<Address>(Account())), null, default);
            await server;

            Assert.Equal("/graphql/beam", path);
            Assert.StartsWith("query GetBeam", query);
            Assert.Equal($"{{\"code\":\"SPRING\",\"accounts\":[\"{Convert.ToBase64String(PublicKey)}\"]}}", variables);
            Assert.Equal("SPRING", beam.Code.ToString());
            Assert.Equal(12, beam.GetCryptoSignatureType());
            var products = new List<(string, decimal?)>();
            foreach (var input in beam.Inputs)
                products.Add((input.Id, ((WalletItemEntry)input).GetRate()));
            Assert.Equal([("12-gold", 0.25m), ("12-7", 0.05m)], products);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    /// <summary>The coin list the data service reads from storage, here held in memory.</summary>
    private sealed class CoinList(params Coin[] coins) : IApiHandlerComponent<ApiContext, ApiProviderRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>>
    {
        public ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> TryInvoke(ApiProviderRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            var result = new DictionarySlim<ItemKey, Coin>();
            foreach (var coin in coins)
                result.GetOrAddValueRef(coin.Id) = coin;
            return new ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>(result);
        }
    }

    [Fact]
    public async Task MiningPoolBalancesOfTwoAddressesAreGivenOnlyForTheAddressWithAnAccount()
    {
        var polkadot = (AddressNetwork)AssetKinds.Primary;
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new NetworkApiHandler()));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            var mine = Account();
            Address other = NetworkAddress.FromPublicKey(Convert.FromHexString("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48"), polkadot, null!, null)!;
            string? asked = null;
            var (baseUrl, server, listener) = StartServer(1, (path, body) =>
            {
                asked = $"{path} {body.GetProperty("params").GetRawText()}";
                return new
                {
                    result = new
                    {
                        data = new
                        {
                            pools = new[]
                            {
                                new
                                {
                                    owner = 3, wallet = new { id = other.Value }, stats = new { hashrate = "12.5", hashrate1h = "11.0" }, coin = "open", inactiveThreshold = "600",
                                    accounts = new[] { new { address = mine.Value, balance = "15000000000", lastShare = "2500000000" } }
                                }
                            }
                        }
                    }
                };
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(baseUrl, 0), new LorbeTo.Net.HttpRequestHandler(10000), new PoolsApiProvider());
            var dot = new CryptoCurrency(polkadot, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

            var balances = await service.TryInvoke(new CoinAddressesRequest([mine, other], dot), null, default);
            await server;

            Assert.Equal($"/b93268d4-0f7c-4682-b022-7b02d9872a91 {{\"addresses\":[\"{mine.Value}\",\"{other.Value}\"]}}", asked);
            var (address, held) = Assert.Single(balances);
            Assert.Same(mine, address);
            var balance = Assert.Single(held);
            Assert.Equal(("3", other.Value, "12.5", 1.5m, 0.25m, "600"), (balance.Id, balance.Address.Value, balance.Name, (decimal)balance.Balance, (decimal)balance.LastShare, balance.Status));
            Assert.Same(AssetType2.Open, balance.Type);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    [Fact]
    public async Task RefusedClaimShowsTheServersMessageAndAnswersNoAsset()
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var application = IDordelixService<IDordelixApplication>.Instance;
        var errors = new AppErrors();
        Assert.True(application.Components.TryAdd(errors));
        try
        {
            var (baseUrl, server, listener) = StartGraphQl(1, (_, _, _) => (null, "already claimed"));
            using var _ = listener;
            var service = ApiTests.CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new PendingClaimsApiHandler(), new BeamClaimComponent());

            var claimed = await service.TryInvoke(new SignedBeamRequest(Account(), Beam(), "0xsig", ApiConstants.Sr25519, "Spring", baseUrl), null, default);
            await server;

            Assert.Null(claimed);
            var shown = Assert.IsType<SuppressibleException>(Assert.Single(errors.Shown));
            Assert.Equal((ClaimRequestKey.ServerError, "already claimed"), (shown.GetCode(), shown.ErrorMessage));
        }
        finally
        {
            application.Components.Remove(errors);
        }
    }

    /// <summary>The application's error handling, here only keeping the errors it is given.</summary>
    private sealed class AppErrors : IApiHandlerComponent<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>>, IHasPriority
    {
        public List<Exception> Shown { get; } = new();

        public int Priority => int.MaxValue;

        public ValueTask<IAppErrorInfo?> TryInvoke(OnAppErrorRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Shown.Add(request.Exception);
            return new ValueTask<IAppErrorInfo?>((IAppErrorInfo?)null);
        }
    }

    [Fact]
    public async Task TransactionHashesOfAccountsComeInTheWalletApisOrder()
    {
        string? asked = null;
        var (baseUrl, server, listener) = StartServer(1, (path, body) =>
        {
            asked = $"{path} {body.GetProperty("params").GetRawText()}";
            return new { result = new { data = new[] { new { hash = "0xb2" }, new { hash = "0xa1" } } } };
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(baseUrl, 0), new LorbeTo.Net.HttpRequestHandler(10000), new TransactionHashesHandler());

        var hashes = await service.TryInvoke(new PayloadRequest(AssetKinds.Primary, new PooledReadOnlyList<ReadOnlyMemory<byte>>(PublicKey.AsMemory())), null, default);
        await server;

        Assert.Equal($"/2b1a2007-2284-45c9-9fd5-bb731ba86bbf {{\"transactions\":[\"{Convert.ToBase64String(PublicKey)}\"]}}", asked);
        Assert.Equal(["0xb2", "0xa1"], hashes.Hashes);
    }

    [Fact]
    public async Task ClaimWithoutASignatureTypeIsRefusedWithoutACall()
    {
        var service = ApiTests.CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new PendingClaimsApiHandler(), new BeamClaimComponent());

        var claimed = await service.TryInvoke(new SignedBeamRequest(Account(), Beam(), "0xsig", ApiConstants.None, "Spring", "http://127.0.0.1:9"), null, default);

        Assert.Null(claimed);
    }

    [Fact]
    public async Task GraphQlEndpointOfAnAppIsBuiltOnTheGraphQlBaseAddressWithoutHidingTheWalletApis()
    {
        var service = ApiTests.CreateService(new BaseUrlApiHandler("http://127.0.0.1:8080", 0), new BaseUrlApiHandler("http://127.0.0.1:8081", 0, ApiStatus.Get),
            new GraphQlEndpointHandler());

        var beam = await service.TryInvoke(new GraphQlRequest(ApiStatus.Graphql, null, new GraphQlAuthConfiguration("beam")), null, default);
        var root = await service.TryInvoke(new GraphQlRequest(ApiStatus.Graphql, null, new GraphQlAuthConfiguration("/")), null, default);
        var wallet = await service.TryInvoke(new GraphQlRequest(ApiStatus.Default), null, default);

        Assert.Equal("http://127.0.0.1:8081/graphql/beam", beam);
        Assert.Equal("http://127.0.0.1:8081/graphql", root);
        Assert.Equal("http://127.0.0.1:8080", wallet);
    }
}

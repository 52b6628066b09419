using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Text.Json;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Beam claims invoked on the app's API service (ApiOwner = BalanceService) with the components
/// AppConfigurationExtensions.ConfigureBalanceService adds for them; the claims' GraphQL API is a
/// small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class BeamR4Tests
{
    private static readonly byte[] PublicKey = Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");

    private static BalanceService CreateService(params object[] components)
    {
        var service = new ApiServiceOwner();
        foreach (var component in components)
            Assert.True(service.Components.TryAdd(component));
        return service;
    }

    /// <summary>
    /// A GraphQL API on this machine: each call's path, query and variables go to answer, which
    /// gives the aliased "result" of the reply, or the message of an error.
    /// </summary>
    private static (string Base, Task Server, HttpListener Listener) StartGraphQl(int calls, Func<string, string, JsonElement, (object? Result, string? Error)> answer)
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
                var (result, error) = answer(context.Request.Url!.AbsolutePath, body.RootElement.GetProperty("query").GetString()!,
                    body.RootElement.GetProperty("variables"));
                object reply = error == null ? new { data = new { result } } : new { data = (object?)null, errors = new[] { new { message = error } } };
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(reply));
                context.Response.Close();
            }
        });
        return (baseUrl, server, listener);
    }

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
        var service = CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new PendingClaimsApiHandler());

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
        var service = CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new PendingClaimsApiHandler(), new BeamClaimComponent());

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
            var service = CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new BeamQueryHandler());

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
    public async Task ClaimWithoutASignatureTypeIsRefusedWithoutACall()
    {
        var service = CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new PendingClaimsApiHandler(), new BeamClaimComponent());

        var claimed = await service.TryInvoke(new SignedBeamRequest(Account(), Beam(), "0xsig", ApiConstants.None, "Spring", "http://127.0.0.1:9"), null, default);

        Assert.Null(claimed);
    }

    [Fact]
    public async Task GraphQlEndpointOfAnAppIsBuiltOnTheGraphQlBaseAddressWithoutHidingTheWalletApis()
    {
        var service = CreateService(new BaseUrlApiHandler("http://127.0.0.1:8080", 0), new BaseUrlApiHandler("http://127.0.0.1:8081", 0, ApiStatus.Get),
            new GraphQlEndpointHandler());

        var beam = await service.TryInvoke(new GraphQlRequest(ApiStatus.Graphql, null, new GraphQlAuthConfiguration("beam")), null, default);
        var root = await service.TryInvoke(new GraphQlRequest(ApiStatus.Graphql, null, new GraphQlAuthConfiguration("/")), null, default);
        var wallet = await service.TryInvoke(new GraphQlRequest(ApiStatus.Default), null, default);

        Assert.Equal("http://127.0.0.1:8081/graphql/beam", beam);
        Assert.Equal("http://127.0.0.1:8081/graphql", root);
        Assert.Equal("http://127.0.0.1:8080", wallet);
    }
}

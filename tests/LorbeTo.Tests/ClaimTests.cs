using System.Net;
using System.Text.Json;
using LorbeTo.Localization;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// Claims: beams (the assets a code gives, the account's pending claims, a signed claim and its
/// refusal, the claims' transaction hashes) on the claims' GraphQL API and the wallet API, wallet codes
/// resolved into networks and confirmed, and the claim link of a legacy wallet code; each through the
/// service the configuration (AppConfigurationExtensions) gives its handler to, the APIs small servers
/// on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class ClaimTests : ServiceTestBase
{
    private static readonly byte[] PublicKey = Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");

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

    internal static Address Account() => NetworkAddress.FromPublicKey(PublicKey, (AddressNetwork)AssetKinds.Primary, null!, null)!;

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

    [Fact]
    public async Task ClaimWithoutASignatureTypeIsRefusedWithoutACall()
    {
        var service = ApiTests.CreateService(new LorbeTo.Net.HttpRequestHandler(10000), new PendingClaimsApiHandler(), new BeamClaimComponent());

        var claimed = await service.TryInvoke(new SignedBeamRequest(Account(), Beam(), "0xsig", ApiConstants.None, "Spring", "http://127.0.0.1:9"), null, default);

        Assert.Null(claimed);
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
    public async Task WalletCodeIsResolvedIntoTheNetworksTheAppKnows()
    {
        // A wallet-code server on this machine: one code it knows, any other is an error.
        using var listener = StartListener(out var prefix);
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < 2; i++)
            {
                var context = await listener.GetContextAsync();
                using var body = await System.Text.Json.JsonDocument.ParseAsync(context.Request.InputStream);
                object answer = body.RootElement.GetProperty("params").GetProperty("walletCode").GetString() == "KNOWN"
                    ? new { result = new { data = new[] { "eth", "no-such-chain", "kusama" } } }
                    : new { result = new { data = (string[]?)null }, errors = new[] { new { message = "unknown code" } } };
                await context.Response.OutputStream.WriteAsync(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(answer));
                context.Response.Close();
            }
        });
        var contextService = new DataServiceOwner();
        contextService.Components.TryAdd(new NetworkInfoHandler());
        IDordelixService<ApiContext>.Initialize(contextService);
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new WalletsApiHandler());

        using (var networks = await service.TryInvoke(new CodeRequest("KNOWN")))
            Assert.Equal(new[] { "eth", "kusama" }, networks.Select(network => network.Id).ToArray());
        // An answer with errors resolves nothing.
        using (var none = await service.TryInvoke(new CodeRequest("OTHER")))
            Assert.Empty(none);
        await server;
    }

    [Fact]
    public async Task WalletCodesAreConfirmedByTheWalletApiAndARequestWithoutCodesIsNotSent()
    {
        var polkadot = (AddressNetwork)AssetKinds.Primary;
        var address = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), polkadot, null!, null)!;
        string? asked = null;
        var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
        {
            asked = $"{path} {Convert.ToHexString(body.GetProperty("address").GetBytesFromBase64())} {body.GetProperty("walletCode").GetString()} {body.GetProperty("confirmationCode").GetString()}";
            return true;
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new WalletRequestHandler());

        Assert.False(await service.TryInvoke(new WalletConfirmationRequest(address, "", "")));
        Assert.True(await service.TryInvoke(new WalletConfirmationRequest(address, "W-1", "C-2")));
        await server;

        Assert.Equal("/6da3b42a-e372-4e52-8534-772cf7b177de D43593C715FDD31C61141ABD04A99FD6822C8558854CCDE39A5684E7A56DA27D W-1 C-2", asked);
    }

    [Fact]
    public async Task LinkWithALegacyiOSWalletCodeOpensTheClaimConfirmation()
    {
        // ConfigureApplicationServices gives the handler to the application.
        var application = CompositeUiTests.ConfigureApplication();
        Assert.True(application.Components.TryAdd(new ApplicationApiHandler()));
        ValueTask<ISectionApiRequest?> Open(string url) =>
            application.TryInvoke<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest?>>(new ApiRequest2(url.AsMemory()));

        Assert.IsType<ConfirmClaimRequest>(await Open("https://example.org/claim/Ab12cd-34EF56"));
        Assert.Null(await Open("https://example.org/claim/1b12cd-34ef56"));
        Assert.Null(await Open("https://example.org/claim/ab12cd-34ef567"));
        Assert.Null(await Open("lorbeto://claim/ab12cd-34ef56"));
    }
}

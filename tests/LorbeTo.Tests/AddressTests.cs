using System.Reactive.Linq;
using System.Text.Json;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// Addresses: text parsed on its network (EVM checksums, bech32 types, substrate), names resolved to
/// their address through the wallet API, the derivation paths the wallet API gives an address and an
/// account's next unused address, and the bitcoin addresses of each kind made from one key; each job
/// through the service the configuration (AppConfigurationExtensions) gives its handler to, the wallet
/// API a small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class AddressTests : ServiceTestBase
{
    [Fact]
    public async Task SubstrateAddressTextIsParsedOnItsNetworkAndLeftToOthersElsewhere()
    {
        // ConfigureData holds the substrate parser on the data service (ApiContext).
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new NetworkApiHandler()));
        var substrate = new AddressNetwork("substrate", "Substrate", "", 0, 42);
        const string text = "5GrwvaEF5zXb26Fz9rcQpDWS57CtERHpNehXCPcNoHGKutQY";

        using var parsed = await ApiClient.ParseAsync(data, text, substrate, default, null, default, null, default);
        using var onEvm = await ApiClient.ParseAsync(data, text, new ApiNetwork("ethereum", "Ethereum", "", 0), default, null, default, null, default);

        Assert.Equal(text, Assert.Single(parsed).Value);
        Assert.Same(substrate, ((INetworkRequest)parsed[0]).Network);
        Assert.Empty(onEvm);
    }

    [Fact]
    public async Task EvmAddressIsParsedWithItsChecksumAndAWrongChecksumIsRefused()
    {
        // ConfigureData adds the address handler to the API context.
        var context = new DataServiceOwner();
        context.Components.TryAdd(new AddressHandler());
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);

        using (var parsed = await ApiClient.ParseAsync(context, "0x52908400098527886e0f7030069857d2e4169ee7", eth, default, null, default, null, default))
            Assert.Equal("0x52908400098527886E0F7030069857D2E4169EE7", Assert.Single(parsed).Value);
        // Mixed case that is not the checksum casing, or a substrate network, gives no address.
        using (var wrong = await ApiClient.ParseAsync(context, "0x52908400098527886e0F7030069857D2E4169EE7", eth, default, null, default, null, default))
            Assert.Empty(wrong);
        using (var other = await ApiClient.ParseAsync(context, "0x52908400098527886e0f7030069857d2e4169ee7", AssetKinds.Primary, default, null, default, null, default))
            Assert.Empty(other);
    }

    [Fact]
    public async Task Bech32AddressIsParsedOnlyWhenTheRequestAllowsItsType()
    {
        // ConfigureData adds the bech32 handler to the API context: a segwit (version 0) network.
        var context = new DataServiceOwner();
        context.Components.TryAdd(new WalletApiHandlerComponent());
        var bitcoin = new BitcoinLikeNetwork("bitcoin", "Bitcoin", "", 0, "bc", CipherAlgorithm.Hash160, 0);
        const string text = "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4";

        using (var parsed = await ApiClient.ParseAsync(context, text, bitcoin, default, null, default, null, default))
            Assert.Equal(text, ((Address)Assert.IsType<EncodedAddress>(Assert.Single(parsed))).Value);
        // The format allows it all in upper case: the same address.
        using (var upper = await ApiClient.ParseAsync(context, text.ToUpperInvariant(), bitcoin, default, null, default, null, default))
            Assert.Equal(text, Assert.Single(upper).Value);
        using (var types = await context.TryInvoke(new NetworkRequest5(bitcoin)))
            Assert.Equal(AddressType.Standard, Assert.Single(types));
        // A request for another address type, or a broken checksum, gives no address.
        using (var other = await ApiClient.ParseAsync(context, text, bitcoin, AddressType.Alternative, null, default, null, default))
            Assert.Empty(other);
        using (var broken = await ApiClient.ParseAsync(context, text[..^1] + "5", bitcoin, default, null, default, null, default))
            Assert.Empty(broken);
    }

    [Fact]
    public async Task WalletNameIsResolvedToItsAddressOnTheRequestsNetwork()
    {
        // A name service on this machine: the names it knows, per network endpoint.
        var names = new Dictionary<string, string> { ["/ethereum/wallets-address alice"] = "0x52908400098527886e0f7030069857d2e4169ee7" };
        var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
            names.GetValueOrDefault($"{path} {System.Text.Encoding.UTF8.GetString(body.GetProperty("payload").GetBytesFromBase64())}"));
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ChainNameHandler());

        var address = await service.TryInvoke<BalanceService, NetworkApiRequest5, ValueTask<string>>(
            new NetworkApiRequest5(new ApiNetwork("ethereum", "Ethereum", "", 0), System.Text.Encoding.UTF8.GetBytes("alice")));
        await server;

        Assert.Equal("0x52908400098527886e0f7030069857d2e4169ee7", address);
    }

    [Fact]
    public async Task DottedNameIsResolvedThroughTheWalletApiOnceAndParsedOnItsChain()
    {
        // ConfigureBalanceService holds the name lookup (and the HTTP logging decorator) on the API service, ConfigureData the
        // resolving decorator, the network list and the substrate parser on the data service.
        var asked = 0;
        string? domain = null;
        var alice = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), (AddressNetwork)AssetKinds.Primary, null!, null)!.Value;
        using var listener = StartWalletApi((path, body) =>
        {
            Interlocked.Increment(ref asked);
            domain = body.GetProperty("domain").GetString();
            return path == "/cbbcd9b7-a1bc-4c10-b02d-1d1fd3d61044" ? new[] { new { chain = "polkadot", address = alice } } : null;
        }, out var prefix);
        var api = new ApiServiceOwner();
        foreach (var component in new object[] { new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new HttpLoggingDecorator(), new ChainAddressApiHandler() })
            Assert.True(api.Components.TryAdd(component));
        IDordelixService<BalanceService>.Initialize(api);
        var data = new DataServiceOwner();
        foreach (var component in new object[] { new NetworkInfoHandler(), new NetworkApiHandler(), new NameResolveHandler() })
            Assert.True(data.Components.TryAdd(component));
        IDordelixService<ApiContext>.Initialize(data);

        // A lookup its caller cancelled is not kept: the next caller resolves the name.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(async () =>
            (await ApiClient.ParseAsync(data, "alice.dot", null, default, null, default, null, new CancellationToken(true))).Dispose());
        using (var resolved = await ApiClient.ParseAsync(data, "alice.dot", null, default, null, default, null, default))
        {
            var address = Assert.Single(resolved);
            Assert.Equal(alice, address.Value);
            Assert.Same(AssetKinds.Primary, ((INetworkRequest)address).Network);
        }

        Assert.Equal("alice.dot", domain);
        // The same name again is answered from the first lookup; a plain address is not looked up.
        using (var again = await ApiClient.ParseAsync(data, "alice.dot", null, default, null, default, null, default))
            Assert.Equal(alice, Assert.Single(again).Value);
        using (var plain = await ApiClient.ParseAsync(data, alice, AssetKinds.Primary, default, null, default, null, default))
            Assert.Equal(alice, Assert.Single(plain).Value);
        Assert.Equal(1, asked);
    }

    [Fact]
    public async Task DerivationPathsOfAnAddressAreAskedWithItsOptionsAndMappedByAddress()
    {
        JsonElement asked = default;
        var (prefix, server, listener) = StartWalletApi(1, (_, body) =>
        {
            asked = body.Clone();
            return new[] { new { address = "0xa", path = "m/44'/60'/0'/0/0" }, new { address = "0xb", path = "m/44'/60'/0'/0/1" } };
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new DerivationPathHandler());
        var address = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", new ApiNetwork("ethereum", "Ethereum", "", 0), null!, null!, null!);

        using var paths = await ApiClient.GetDerivationPathsAsync(service, address, true, false, 2, null, default);
        await server;

        Assert.Equal("0x52908400098527886E0F7030069857D2E4169EE7 True False 2",
            $"{asked.GetProperty("address").GetString()} {asked.GetProperty("onlyUnused").GetBoolean()} {asked.GetProperty("isChange").GetBoolean()} {asked.GetProperty("limit").GetInt32()}");
        Assert.Equal("m/44'/60'/0'/0/1", paths["0xb"]);
        Assert.Equal(2, paths.Count);
    }

    /// <summary>
    /// An extended-key account on a bitcoin-like network: the address of a derivation path is one
    /// of the given segwit addresses.
    /// </summary>
    private sealed class Account(BitcoinLikeNetwork network, params (string Path, string Address)[] paths)
        : AddressBase("xpub-account", network, null!, null), TokenContract
    {
        public override AddressType GetKind() => AddressType.Standard;

        public override ReadOnlyMemory<byte> GetBytes() => default;

        public Address? LoadFromString(ReadOnlySpan<char> value)
        {
            foreach (var (path, address) in paths)
            {
                if (value.SequenceEqual(path))
                    return EncodedAddress.Parse(address, (BitcoinLikeNetwork)Network, "", null!, null);
            }

            return null;
        }
    }

    [Fact]
    public async Task AccountsNextUnusedAddressIsDerivedFromThePathTheWalletApiNames()
    {
        // The wallet API on this machine names the account's first unused address and its path.
        var listener = StartListener(out var prefix);
        using var _ = listener;
        string? asked = null;
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
            var query = body.RootElement.GetProperty("params");
            asked = $"{query.GetProperty("address").GetString()} {query.GetProperty("onlyUnused").GetBoolean()} {query.GetProperty("limit").GetInt32()}";
            var data = new[] { new { address = "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4", path = "m/0/3" } };
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data } }));
            context.Response.Close();
        });
        // ConfigureBalanceService adds the derivation path handler to the API service, ConfigureData
        // the address lookup to the API context.
        var api = new ApiServiceOwner();
        Assert.True(api.Components.TryAdd(new BaseUrlApiHandler(prefix, 0)));
        Assert.True(api.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));
        Assert.True(api.Components.TryAdd(new DerivationPathHandler()));
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new AddressLookupHandler()));
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var metadata = IDordelixService<IDordelixApplication>.Instance.Metadata;
        var previous = IDordelixService<BalanceService>.Optional;
        IDordelixService<BalanceService>.Initialize(api);
        try
        {
            var bitcoin = new BitcoinLikeNetwork("bitcoin", "Bitcoin", "", 0, "bc", CipherAlgorithm.Hash160, 0);
            var account = new Account(bitcoin, ("m/0/3", "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4"));

            // The lookup is off until the application switches it on: no call, no address.
            metadata.Set(AppMetadataKeys.avsi, false, null);
            using (var off = await ApiClient.GetContractAddressesAsync(data, account, false, null, default))
                Assert.Empty(off);
            metadata.Set(AppMetadataKeys.avsi, true, null);
            using var found = await ApiClient.GetContractAddressesAsync(data, account, false, null, default);
            await server;

            Assert.Equal("xpub-account True 1", asked);
            var address = Assert.Single(found);
            Assert.Equal("bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4", address.Value);
            Assert.Same(address, account.Metadata.Get(AccountMetadataKeys.jpj));
            Assert.Equal("m/0/3", account.Metadata.Get(AccountMetadataKeys.jpm));
        }
        finally
        {
            metadata.Set(AppMetadataKeys.avsi, false, null);
            IDordelixService<BalanceService>.Initialize(previous);
        }
    }

    [Fact]
    public void BitcoinAddressesOfEachKindAreMadeFromOneKeyWithTheirScriptsAndAMalformedPayloadIsRefused()
    {
        // Legacy (base58, version 0), nested segwit (base58, version 5) and native segwit (bech32 "bc").
        var bitcoin = new NetworkAddressProvider
        {
            Id = "bitcoin", Name = "Bitcoin", Caption = "bc", CoinType = 0, AddressPrefix = 0, AddressPrefixes = new byte[] { 5 },
            ChildPaths = new[] { new ConvertOptions(44), new ConvertOptions(49), new ConvertOptions(84), new ConvertOptions(84) }
        };
        var publicKey = Convert.FromHexString("0279BE667EF9DCBBAC55A06295CE870B07029BFCDB2DCE28D959F2815B16F81798");
        using var key = new TypedBuffer(publicKey, ManagedType.Default, default);

        var legacy = bitcoin.CreateAddress(key, new ConvertOptions(44));
        var nested = bitcoin.CreateAddress(key, new ConvertOptions(49));
        var native = bitcoin.CreateAddress(key, new ConvertOptions(84));

        Assert.Equal(["1BgGZ9tcN4rm9KBzDn7KprQz87SZ26SAMH", "3JvL6Ymt8MVWiCNHC7oWU6nLeHNJKLZGLN", "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4"],
            new[] { legacy.Value, nested.Value, native.Value });
        // Each address's output script: pay to key hash, to the nested witness's script hash, to the witness program.
        var script = new byte[34];
        string Script(Address address)
        {
            Assert.True(bitcoin.TryGetLimit(null, address, false, out var size));
            var written = bitcoin.WriteTo(null, address, false, script).Length;
            Assert.Equal(size, written);
            return Convert.ToHexString(script, 0, written).ToLowerInvariant();
        }
        Assert.Equal("76a914751e76e8199196d454941c45d1b3a323f1433bd688ac", Script(legacy));
        Assert.Equal("a914" + Convert.ToHexString(nested.GetRawBytes().Span[1..]).ToLowerInvariant() + "87", Script(nested));
        Assert.Equal("0014751e76e8199196d454941c45d1b3a323f1433bd6", Script(native));
        Assert.True(bitcoin.TryMatchAddress(nested, publicKey));
        Assert.True(bitcoin.TryMatchAddress(legacy, publicKey));
        // The paths it derives keys by: one per purpose; segwit only on asking for segwit paths.
        static string Paths(ItemOrIReadOnlyList<DerivationPath> paths)
        {
            var text = new System.Collections.Generic.List<string>();
            foreach (var path in paths)
                text.Add(path.Path + (path.Flags.HasFlag(AddressFlags.SegwitOnly) ? " segwit" : ""));
            return string.Join(", ", text);
        }
        Assert.Equal("44'/0'/0', 49'/0'/0' segwit, 84'/0'/0' segwit", Paths(bitcoin.GetDerivedKeys(true, null)));
        Assert.Equal("49'/0'/0' segwit, 84'/0'/0' segwit", Paths(bitcoin.GetDerivedKeys(false, null)));
        // A decoded payload of another version byte, or of another length, is no address of the network.
        Assert.True(bitcoin.TryGetDataRange(nested.GetRawBytes().Span, out _, out var overflow));
        Assert.Equal(21, overflow);
        var testnet = nested.GetRawBytes().ToArray();
        testnet[0] = 0xc4;
        Assert.False(bitcoin.TryGetDataRange(testnet, out _, out _));
        Assert.False(bitcoin.TryGetDataRange(testnet.AsSpan(1), out _, out _));
    }
}

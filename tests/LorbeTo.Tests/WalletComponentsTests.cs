using System.Reactive.Linq;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Api;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization;
using VelvoTix.Serialization.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// A stored wallet loaded by the data service (ApiContext) gets the components
/// ComponentListApiHandler lists: its addresses kept across starts, its missing networks, its key
/// kept while used, its cache key, its address book and the names it gives addresses; each on a real
/// storage folder.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class WalletComponentsTests : ServiceTestBase
{
    public WalletComponentsTests() : base("lorbeto-wallets-")
    {
    }

    [Fact]
    public async Task StoredWalletGetsItsComponentsAndAnswersThroughThem()
    {
        IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var storage = new StorageServiceOwner();
        await using var sqlite = new SqliteApiHandler(_folder);
        storage.Components.TryAdd(sqlite);
        IDordelixService<HandlerTarget>.Initialize(storage);
        var wallets = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "wallets"));
        await wallets.SetAsync("w1", "1");
        var context = new DataServiceOwner();
        context.Components.TryAdd(new ObservableApiComponent());
        context.Components.TryAdd(new ComponentListApiHandler());
        IDordelixService<ApiContext>.Initialize(context);

        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default).AsTask().WaitAsync(TimeSpan.FromSeconds(20)));
        Assert.Contains(wallet.Components.Get<object>().ToArray(), c => c is BytesEncodeHandler);
        Assert.DoesNotContain(wallet.Components.Get<object>().ToArray(), c => c is EthSigningApiHandler);

        // The wallet's cache key is answered by ApiHandlerDecorator: none before the wallet keeps one, then the kept one.
        Assert.Null(await ApiClient.GetCacheKeyAsync(wallet, true, null, default));
        wallet.Metadata.Set(AppMetadataKeys.jia, "k1");
        Assert.Equal("k1", await ApiClient.GetCacheKeyAsync(wallet, false, null, default));
    }

    [Fact]
    public async Task StoredWalletsAreListedOnceWhenALoadThatFailedIsRetried()
    {
        var (_, storage, sqlite) = await StartServicesAsync();
        await using var _ = sqlite;
        var context = new DataServiceOwner();
        context.Components.TryAdd(new ObservableApiComponent());
        context.Components.TryAdd(new ComponentsFailingOnce());
        IDordelixService<ApiContext>.Initialize(context);
        var wallets = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "wallets"));
        await wallets.SetAsync("w5", "1");
        await wallets.SetAsync("w6", "1");

        // The second wallet fails to load once: the next request loads the list again, each wallet once.
        await Assert.ThrowsAsync<InvalidOperationException>(() => ApiClient.GetWalletsAsync(context, null, default).AsTask());
        Assert.Equal(["w5", "w6"], (await ApiClient.GetWalletsAsync(context, null, default)).Select(wallet => wallet.Id).Order());
    }

    [Fact]
    public async Task StartWithAStoredWalletAnswersItsAddressRequestsAndKeepsItsAddresses()
    {
        var (app, storage, sqlite) = await StartServicesAsync("w1");
        await using var _ = sqlite;
        // A wallet stored by a version before 3.0.18: the start asks it for its addresses to migrate them.
        ((IMetadataOwner<ICompositeMetadataContext>)app).Metadata.Set(AppMetadataKeys.LastVersion, "3.0.1", null);

        await new AppInitializationHandler().TryInvoke(EnsureAppInitializedRequest.Instance, app, null, default);

        var appMetadata = ((IMetadataOwner<ICompositeMetadataContext>)app).Metadata;
        Assert.True(appMetadata.Get(AppMetadataKeys.Initialized));
        Assert.True(appMetadata.Get(AppMetadataKeys.HasWallets));
        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, null, default));
        Assert.Empty(await ApiClient.GetAddressesAsync(wallet, null, default));

        // Added once, kept in the wallet's table; added again, nothing changes; removed, gone from both.
        var address = EvmAddress("0x52908400098527886e0f7030069857d2e4169ee7");
        Assert.True(await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default));
        Assert.False(await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default));
        // The wallet's metadata, kept under the same id, stays out of its address table.
        wallet.Metadata.Set(AppMetadataKeys.jia, "k1");
        var table = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "w1"));
        using (var stored = await table.GetAllAsync())
            Assert.Equal("eth:" + address.Value, Assert.Single(stored).Key);
        Assert.Equal(address, Assert.Single(await ApiClient.GetAddressesAsync(wallet, null, default)));

        Assert.True(await ApiClient.RemoveAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default));
        Assert.False(await ApiClient.RemoveAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default));
        Assert.Empty(await ApiClient.GetAddressesAsync(wallet, null, default));
        using (var stored = await table.GetAllAsync())
            Assert.Empty(stored);
    }

    [Fact]
    public async Task WalletAddressesAreReadBackAtTheNextStart()
    {
        var (_, _, sqlite) = await StartServicesAsync("w4");
        await using var _ = sqlite;
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);
        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, null, default));
        var address = EvmAddress("0x8617e340b3d01fa5f11f306f4090fd50e238070d");
        address.Flags = AddressFlags.Imported;
        await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default);

        // The next start: a new API context loads the stored wallet again, with new components.
        var context = new DataServiceOwner();
        context.Components.TryAdd(new ObservableApiComponent());
        context.Components.TryAdd(new ComponentListApiHandler());
        context.Components.TryAdd(new AddressHandler());
        IDordelixService<ApiContext>.Initialize(context);
        var reloaded = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default));

        var read = Assert.Single(await ApiClient.GetAddressesAsync(reloaded, null, default));
        Assert.NotSame(address, read);
        Assert.Equal(address, read);
        Assert.Equal(eth, ((INetworkRequest)read).Network);
        Assert.Equal(address.Flags, read.Flags);
    }

    [Fact]
    public async Task WalletNetworksAreTheSupportedOnesWithoutAnAddressYet()
    {
        var (_, _, sqlite) = await StartServicesAsync("w2");
        await using var _ = sqlite;
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);
        var context = IDordelixService<ApiContext>.Instance;
        context.Components.TryAdd(new NetworkList(eth, AssetKinds.Primary, AssetKinds.Secondary));
        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default));

        // No address at all: no network is proposed.
        using (var none = await ApiClient.GetNetworksAsync(wallet, null, null, default))
            Assert.Empty(none);

        await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(EvmAddress("0x8617e340b3d01fa5f11f306f4090fd50e238070d")), null, default);
        using (var missing = await ApiClient.GetNetworksAsync(wallet, null, null, default))
            Assert.Equal(new Network2[] { AssetKinds.Primary, AssetKinds.Secondary }, missing.ToArray());

        // A key source proposes only the networks it accepts.
        using (var accepted = await ApiClient.GetNetworksAsync(wallet, new OnlyNetwork(AssetKinds.Secondary), null, default))
            Assert.Equal(new Network2[] { AssetKinds.Secondary }, accepted.ToArray());
    }

    [Fact]
    public async Task AddressLookupAnswersTheAddressAWalletAlreadyHolds()
    {
        var (_, _, sqlite) = await StartServicesAsync("w3");
        await using var _ = sqlite;
        var context = IDordelixService<ApiContext>.Instance;
        var parser = new AnyTextParser();
        context.Components.TryAdd(new AddressApiHandlerComponent());
        context.Components.TryAdd(parser);
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);
        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default));
        var own = EvmAddress("0x52908400098527886e0f7030069857d2e4169ee7");
        await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(own), null, default);

        // The wallet's own address, typed in lower case: the wallet's address itself, no parser asked.
        using (var found = await ApiClient.ParseAsync(context, "0x52908400098527886e0f7030069857d2e4169ee7".ToLowerInvariant(), eth, default, null, default, null, default))
            Assert.Same(own, Assert.Single(found));
        Assert.Equal(0, parser.Calls);

        // Another address, or a lookup that skips the known ones, goes to the parsers.
        using (var other = await ApiClient.ParseAsync(context, "0x8617e340b3d01fa5f11f306f4090fd50e238070d", eth, default, null, default, null, default))
            Assert.NotSame(own, Assert.Single(other));
        using (var skipped = await ApiClient.ParseAsync(context, own.Value, eth, default, null, RequestFlags.SkipCache, null, default))
            Assert.NotSame(own, Assert.Single(skipped));
        Assert.Equal(2, parser.Calls);
    }

    [Fact]
    public async Task ImportedKeyIsKeptForTheWalletsAddressesUntilItsLastUseIsDropped()
    {
        // The wallet's key handler (SerializationApiHandler, on ApiHandlerComponentBase) keeps the
        // key in the security service's secrets and its use count in the storage service.
        IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var storage = new StorageServiceOwner();
        await using var sqlite = new SqliteApiHandler(_folder);
        Assert.True(storage.Components.TryAdd(sqlite));
        IDordelixService<HandlerTarget>.Initialize(storage);
        var security = new SecurityServiceOwner();
        Assert.True(security.Components.TryAdd(new SecurityKeyStore()));
        IDordelixService<CommandHost>.Initialize(security);
        var serializer = new Serializer();
        Assert.True(serializer.Components.TryAdd(new ProtobufSerializerComponent()));
        IDordelixService<ISerializer>.Initialize(serializer);
        var wallet = new Wallet("w1");
        Assert.True(wallet.Components.TryAdd(SerializationApiHandler.Instance2));
        var privateKey = new byte[32];
        privateKey[31] = 7;
        using var key = serializer.TryInvoke<ISerializer, LookupRequest, Cipher>(new LookupRequest(new ApiHandle(privateKey, ApiTargetKind.anoa)), null, default)!;
        var id = ((IHasId<string>)key).Id;
        Address address = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", new ApiNetwork("eth", "Ethereum", "", 0), null!,
            ((IKeyOwner)key).GetAddressInfo(), null!);

        Assert.Null((await ApiClient.GetCipherAsync(wallet, address, null, default)).Target);
        Assert.True(await wallet.TryInvoke<Wallet, ApiRequest6, ValueTask<bool?>>(new ApiRequest6(key)));
        Assert.True(await wallet.TryInvoke<Wallet, ApiRequest6, ValueTask<bool?>>(new ApiRequest6(key)));
        using (var cipher = await ApiClient.GetCipherAsync(wallet, address, null, default))
            Assert.Equal(id, ((IHasId<string>)cipher.Target!).Id);

        // Two uses: the first drop keeps the key, the second drops it from the secrets.
        await wallet.TryInvoke<Wallet, InvalidateRequest2, Task>(InvalidateRequest2.Instance)!;
        using (var kept = await ApiClient.ReadAsync(security, id, null, default))
            Assert.False(kept.IsEmpty);
        await wallet.TryInvoke<Wallet, InvalidateRequest2, Task>(InvalidateRequest2.Instance)!;
        using (var dropped = await ApiClient.ReadAsync(security, id, null, default))
            Assert.True(dropped.IsEmpty);
        Assert.Null((await ApiClient.GetCipherAsync(wallet, address, null, default)).Target);
    }

    [Fact]
    public async Task AddressBookNamesTheWalletsAddressesAndFollowsThemWhenSynced()
    {
        // ComponentListApiHandler gives every wallet the address book.
        var wallet = new Wallet("w-book");
        wallet.Metadata.Set(AppMetadataKeys.WalletName, "Main", null);
        var others = new WalletAddresses();
        Assert.True(wallet.Components.TryAdd(new AddressBookApiProvider()));
        Assert.True(wallet.Components.TryAdd(others));
        var eth = AssetKinds.Ethereum;
        Address first = NetworkAddress2.Parse(BalanceTests.Eth, eth, null!, null!, null!)!;
        Address second = NetworkAddress2.Parse("0x8617E340B3D01FA5F11F306F4090FD50E238070D", eth, null!, null!, null!)!;
        first.Metadata.Set(AppMetadataKeys.AddressName, "Savings", null);
        others.Addresses.Add(first);

        var book = await wallet.TryInvoke<Wallet, WalletsRequest, ValueTask<IReadOnlyObservableCollection<AddressItem>>>(WalletsRequest.Instance);
        var item = Assert.Single(book);
        Assert.Equal(("Savings", first), (((VelvoTix.Common.Interfaces.IHasName)item).Name, ((IAddressRequest)item).Address));
        Assert.Same(wallet, item.GetWallet());

        // The wallet's list changed: synced, the book follows, a new address named after the wallet.
        others.Addresses.Add(second);
        others.Addresses.Remove(first);
        await wallet.TryInvoke<Wallet, ClearAddressesRequest, Task>(ClearAddressesRequest.Instance);
        item = Assert.Single(book);
        Assert.Equal(("Main", second), (((VelvoTix.Common.Interfaces.IHasName)item).Name, ((IAddressRequest)item).Address));
    }

    [Fact]
    public async Task AddressTypedGetsTheNameItHasInTheWalletsOrTheirAddressBooks()
    {
        // ConfigureData holds the naming decorator and the EVM parser on the data service; every
        // wallet has its address list and its address book (ComponentListApiHandler). The wallet's
        // stored address is read back through the same parsers.
        IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var storage = new StorageServiceOwner();
        await using var sqlite = new SqliteApiHandler(_folder);
        Assert.True(storage.Components.TryAdd(sqlite));
        IDordelixService<HandlerTarget>.Initialize(storage);
        var eth = AssetKinds.Ethereum;
        const string text = "0x52908400098527886E0F7030069857D2E4169EE7";
        var table = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "w-names"));
        await table.SetAsync(((IHasId<string>)eth).Id + ":" + text, "0");
        var wallet = new Wallet("w-names");
        wallet.Metadata.Set(AppMetadataKeys.WalletName, "Main", null);
        foreach (var component in new object[] { new AccountApiHandler(), new AddressBookApiProvider(), new ListedWallet() })
            Assert.True(wallet.Components.TryAdd(component));
        var data = new DataServiceOwner();
        foreach (var component in new object[] { new WalletList(wallet), new AddressHandler(), new ApiProviderMetadataDecorator() })
            Assert.True(data.Components.TryAdd(component));
        IDordelixService<ApiContext>.Initialize(data);

        // Not named itself: the address book names it after its wallet.
        Assert.Equal("Main", await NameAsync(data, text, eth, null, "Main"));
        // Named by the user: that name; not for an exact lookup, nor for another address.
        var held = Assert.Single(await ApiClient.GetAddressesAsync(wallet, null, default));
        held.Metadata.Set(AppMetadataKeys.AddressName, "Savings", null);
        Assert.Equal("Savings", await NameAsync(data, text, eth, null, "Savings"));
        Assert.Null(await NameAsync(data, text, eth, RequestFlags.Exact, null));
        Assert.Null(await NameAsync(data, "0x8617E340B3D01FA5F11F306F4090FD50E238070D", eth, null, null));
    }

    private async Task<(IDordelixApplication App, HandlerTarget Storage, SqliteApiHandler Sqlite)> StartServicesAsync(params string[] storedWallets)
    {
        var app = new DordelixApplication();
        IDordelixService<IDordelixApplication>.Initialize(app);
        var storage = new StorageServiceOwner();
        var sqlite = new SqliteApiHandler(_folder);
        storage.Components.TryAdd(sqlite);
        IDordelixService<HandlerTarget>.Initialize(storage);
        var wallets = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "wallets"));
        foreach (var id in storedWallets)
            await wallets.SetAsync(id, "1");
        var context = new DataServiceOwner();
        context.Components.TryAdd(new ObservableApiComponent());
        context.Components.TryAdd(new ComponentListApiHandler());
        IDordelixService<ApiContext>.Initialize(context);
        return (app, storage, sqlite);
    }

    internal static Address EvmAddress(string text) =>
        NetworkAddress2.Parse(text, new ApiNetwork("eth", "Ethereum", "", 0), null!, null!, null!);

    /// <summary>The app's network list the API context answers (NetworkInfoHandler's answer in the app).</summary>
    private sealed class NetworkList(params Network2[] networks) : IApiHandlerComponent<ApiContext, NetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>
    {
        public ValueTask<PooledReadOnlyList<Network2>> TryInvoke(NetworksRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) => new(new PooledReadOnlyList<Network2>(networks.ToArray()));
    }

    private sealed class OnlyNetwork(Network2 network) : ApiResponseSource
    {
        public override bool Accepts(Network2 other, IReadOnlyMetadataContext? metadata) => network.Equals(other);
    }

    /// <summary>A parser that answers every text with a new address of its network.</summary>
    private sealed class AnyTextParser : IApiHandlerComponent<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>
    {
        public int Calls;

        public ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Calls++;
            return new(PooledReadOnlyList.Get<Address>(NetworkAddress2.Parse(request.Text.Span, request.Network!, request.Text.ToString(), null!, null!)));
        }
    }

    /// <summary>The wallet's components (ComponentListApiHandler), failing once for the second wallet loaded.</summary>
    private sealed class ComponentsFailingOnce : IApiHandlerComponent<ApiContext, ComponentsApiRequest, ValueTask<PooledReadOnlyList<IComponent<Wallet>>>>
    {
        private int _calls;

        public ValueTask<PooledReadOnlyList<IComponent<Wallet>>> TryInvoke(ComponentsApiRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) =>
            ++_calls == 2 ? throw new InvalidOperationException("not loaded") : new ComponentListApiHandler().TryInvoke(request, owner, metadata, cancellationToken);
    }

    /// <summary>Stands for the wallet list the data service keeps (ObservableApiComponent).</summary>
    private sealed class WalletList(Wallet wallet) : IApiHandlerComponent<ApiContext, GetWalletsRequest, ValueTask<IReadOnlyObservableCollection<Wallet>>>
    {
        private readonly ObservableList<Wallet> _wallets = new() { wallet };

        public ValueTask<IReadOnlyObservableCollection<Wallet>> TryInvoke(GetWalletsRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) => new(_wallets);
    }

    /// <summary>Stands for the wallet's key handler that lets it be listed unseen.</summary>
    private sealed class ListedWallet : IApiHandlerComponent<Wallet, CurrencyRequest, ValueTask<bool?>>
    {
        public ValueTask<bool?> TryInvoke(CurrencyRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            new(request.Mode == ApiMode.List ? true : null);
    }

    /// <summary>The name the data service gives the address text, once its naming decorator has read the wallets.</summary>
    private static async Task<string?> NameAsync(ApiContext data, string text, Network2 network, RequestFlags? flags, string? expected)
    {
        for (var i = 0; ; i++)
        {
            using var parsed = await ApiClient.ParseAsync(data, text, network, default, null, flags ?? default, null, default);
            var name = Assert.Single(parsed).Metadata.Get(AppMetadataKeys.AddressName, null);
            if (name == expected || i == 100)
                return name;
            await Task.Delay(20);
        }
    }

    /// <summary>
    /// Stands for the wallet's other components: its address list (AccountApiHandler) and a key
    /// handler that lets the wallet be listed without showing it.
    /// </summary>
    private sealed class WalletAddresses : IApiHandlerComponent<Wallet, GetAddressesRequest, ValueTask<IReadOnlyObservableCollection<Address>>>,
        IApiHandlerComponent<Wallet, CurrencyRequest, ValueTask<bool?>>
    {
        public readonly ObservableList<Address> Addresses = new();

        public ValueTask<IReadOnlyObservableCollection<Address>> TryInvoke(GetAddressesRequest request, Wallet owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) => new(Addresses);

        public ValueTask<bool?> TryInvoke(CurrencyRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            new(request.Mode == ApiMode.List ? true : null);
    }
}

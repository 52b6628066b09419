using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The API infrastructure's decorators, in the services the configuration
/// (AppConfigurationExtensions) adds them to.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class InfraAR3Tests
{
    [Fact]
    public async Task CachedCoinDecoratorAnswersTheSecondRequestFromItsCache()
    {
        // ConfigureData adds the decorator to the data service (ApiContext).
        var service = new DataServiceOwner();
        var source = new CoinSource();
        Assert.True(service.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(service.Components.TryAdd(source));

        var first = await service.TryInvoke(ApiProviderRequest.Instance);
        var second = await service.TryInvoke(ApiProviderRequest.Instance);

        // Asked by keys, as the app's handlers ask (ApiClient.GetCoinsAsync): only the known ones.
        var byKeys = await ApiClient.GetCoinsAsync(service, new PooledReadOnlyList<ItemKey>([source.Coin.Id, new ItemKey("btc", "eth")]), null, default);

        Assert.Equal(1, source.Calls);
        Assert.Equal(2, first.Count);
        Assert.Same(source.Coin, second[source.Coin.Id]);
        Assert.Same(source.Coin, Assert.Single(byKeys).Value);
    }

    [Fact]
    public async Task FlagDecoratorRefusesALongFeatureCheckAndPassesOthersOn()
    {
        // ConfigureSecurity adds the decorator to the security service (CommandHost).
        EnsureApplication();
        var service = new SecurityServiceOwner();
        var handler = new FeatureAnswer();
        Assert.True(service.Components.TryAdd(new ApiRequestFlagDecorator()));
        Assert.True(service.Components.TryAdd(handler));
        IDordelixService<IDordelixApplication>.Instance.Metadata.Set(AppMetadataKeys.GasFeesRequestMode, ApiStatus2.None, null);

        Assert.False(await service.TryInvoke(new FeatureStatusRequest(ApiStatus2.Enabled | ApiStatus2.Long)));
        Assert.Equal(0, handler.Calls);
        Assert.True(await service.TryInvoke(new FeatureStatusRequest(ApiStatus2.Enabled)));
        // A long request asked for its availability goes on without its long flags.
        Assert.True(await service.TryInvoke(new FeatureRequest(ApiStatus2.Enabled | ApiStatus2.Long | ApiStatus2.Cached)));
        Assert.Equal(ApiStatus2.Enabled, handler.LastFlags);

        // With the app's gas fee mode at Long, long checks reach the handler unchanged.
        IDordelixService<IDordelixApplication>.Instance.Metadata.Set(AppMetadataKeys.GasFeesRequestMode, ApiStatus2.Long, null);
        Assert.True(await service.TryInvoke(new FeatureStatusRequest(ApiStatus2.Enabled | ApiStatus2.Long)));
        Assert.Equal(ApiStatus2.Enabled | ApiStatus2.Long, handler.LastFlags);
    }

    [Fact]
    public async Task ChainInfoIsLoadedOnceBeforeMinimizedCallsAndKeptInTheApplication()
    {
        // ConfigureBalanceService adds the decorator to the API service ahead of its HTTP handler.
        EnsureApplication();
        var application = IDordelixService<IDordelixApplication>.Instance;
        application.Metadata.Remove(AppMetadataKeys.ChainInfo, out _);
        var data = IDordelixService<ApiContext>.Optional;
        var walletList = new DataServiceOwner();
        Assert.True(walletList.Components.TryAdd(new NoWallets()));
        IDordelixService<ApiContext>.Initialize(walletList);
        try
        {
            var service = new ApiServiceOwner();
            var decorator = new ApiHandlerDecorator2();
            var config = new ConfigAnswer();
            var http = new HttpAnswer();
            Assert.True(service.Components.TryAdd(decorator));
            Assert.True(service.Components.TryAdd(http));
            Assert.True(service.Components.TryAdd(config));
            var flags = new VelvoTix.Enums.EnumFlags<ApiFlags>(ApiFlags.TryMinimize.Flag);

            using var first = await service.TryInvoke(new ApiRequest5("http://127.0.0.1:1/a", RequestMethod.Get, (string?)null, flags));
            using var second = await service.TryInvoke(new ApiRequest5("http://127.0.0.1:1/b", RequestMethod.Get, (string?)null, flags));

            Assert.Equal(1, config.Calls);
            Assert.Same(config.ChainInfo, application.Metadata.Get(AppMetadataKeys.ChainInfo));
            Assert.Same(config.ChainInfo, await ApplicationHelper.GetChainInfoAsync(application, default));
            // Once the chain info is kept, the decorator leaves the service.
            Assert.False(service.Components.Remove(decorator));
            Assert.Equal(2, http.Calls);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(data);
            application.Metadata.Remove(AppMetadataKeys.ChainInfo, out _);
        }
    }

    [Fact]
    public async Task SecretChangeIsAnnouncedToTheApplicationOnlyWhenItSucceeds()
    {
        // ConfigureSecurity adds the decorator to the security service, ahead of its handlers.
        EnsureApplication();
        var application = IDordelixService<IDordelixApplication>.Instance;
        var listener = new CompletedListener();
        Assert.True(application.Components.TryAdd(listener));
        try
        {
            var service = new SecurityServiceOwner();
            var store = new SecretAnswer();
            Assert.True(service.Components.TryAdd(new ApiProviderDecorator()));
            Assert.True(service.Components.TryAdd(store));

            store.Answer = false;
            Assert.False(await service.TryInvoke(new ApiRequest(default, default)));
            Assert.Equal(0, listener.Count);

            store.Answer = true;
            Assert.True(await service.TryInvoke(new ApiRequest(default, default)));
            Assert.True(await service.TryInvoke(new ApiEventRequest(ApiFeature2.Password, default)));
            Assert.Equal(2, listener.Count);
        }
        finally
        {
            application.Components.Remove(listener);
        }
    }

    private static void EnsureApplication()
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
    }

    private sealed class NoWallets : IApiHandlerComponent<ApiContext, GetWalletsRequest, ValueTask<IReadOnlyObservableCollection<Wallet>>>
    {
        public ValueTask<IReadOnlyObservableCollection<Wallet>> TryInvoke(GetWalletsRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) =>
            new(new ObservableList<Wallet>());
    }

    private sealed class ConfigAnswer : IApiHandlerComponent<BalanceService, ApiRequest7, ValueTask<ChainInfo>>
    {
        public readonly ChainInfo ChainInfo = new(default, new ChainInfo.SupportLinks("", "", "", "", "", "", "", "", []), new ChainInfo.ConfigSettings(0, 0, []), "eth",
            new ChainInfo.PusherInfo("", "", ""), [], null, null, new ChainInfo.StakingInfo("", 0, 0, default, "", "", 0, 0));

        public int Calls;

        public ValueTask<ChainInfo> TryInvoke(ApiRequest7 request, BalanceService owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Calls);
            return new ValueTask<ChainInfo>(ChainInfo);
        }
    }

    private sealed class HttpAnswer : IApiHandlerComponent<BalanceService, ApiRequest5, ValueTask<ApiResponse>>
    {
        public int Calls;

        public ValueTask<ApiResponse> TryInvoke(ApiRequest5 request, BalanceService owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Calls);
            return new ValueTask<ApiResponse>(new ApiResponse(request.Id, 200, null));
        }
    }

    private sealed class CompletedListener : IApiHandlerComponent<IDordelixApplication, ApiCompletedMessage>
    {
        public int Count;

        public VelvoTix.Common.Unit TryInvoke(ApiCompletedMessage request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Count);
            return default;
        }
    }

    private sealed class SecretAnswer : IApiHandlerComponent<CommandHost, ApiRequest, ValueTask<bool?>>, IApiHandlerComponent<CommandHost, ApiEventRequest, ValueTask<bool?>>
    {
        public bool Answer;

        public ValueTask<bool?> TryInvoke(ApiRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => new(Answer);

        public ValueTask<bool?> TryInvoke(ApiEventRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => new(Answer);
    }

    private sealed class CoinSource : IApiHandlerComponent<ApiContext, ApiProviderRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>>
    {
        private static readonly ApiNetwork Network = new("eth", "Ethereum", "", 0);

        public readonly CryptoCurrency Coin = new(Network, "eth", "ETH", "Ether", 18, "", 0, default);

        public readonly CryptoCurrency Token = new(Network, "usdc", "USDC", "USD Coin", 6, "", 0, default);

        public int Calls;

        public ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> TryInvoke(ApiProviderRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Calls);
            var coins = new DictionarySlim<ItemKey, Coin>();
            coins.GetOrAddValueRef(Coin.Id) = Coin;
            coins.GetOrAddValueRef(Token.Id) = Token;
            return new ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>(coins);
        }
    }

    private sealed class FeatureAnswer : IApiHandlerComponent<CommandHost, FeatureRequest, ValueTask<bool?>>,
        IApiHandlerComponent<CommandHost, FeatureStatusRequest, ValueTask<bool?>>
    {
        public int Calls;

        public ApiStatus2 LastFlags;

        public ValueTask<bool?> TryInvoke(FeatureRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Answer(request.Flags);

        public ValueTask<bool?> TryInvoke(FeatureStatusRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Answer(request.Flags);

        private ValueTask<bool?> Answer(ApiStatus2 flags)
        {
            Calls++;
            LastFlags = flags;
            return new ValueTask<bool?>(true);
        }
    }
}

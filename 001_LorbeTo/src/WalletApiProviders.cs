/*
 * Holds two pieces of the wallet API. ApiInitializationDecorator sits in front of the decorated
 * handlers and makes some requests wait for one shared startup check of the chain info, which can
 * show an outdated-app prompt; all other requests go straight on to Components.
 * CryptoCurrencyApiComponent carries a static table of built-in coins and one token, keyed by id
 * and network and built once when the type is first used.
 */
using LorbeTo.Localization;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class ApiInitializationDecorator : IApiHandlerDecorator<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>,
    ISingleAttachableDecorator<ApiOwner, IApiProviderComponent<ApiOwner>, ApiRequest5>, IHasPriority
{
    /// <summary>
    /// One task is shared by every request. It is reused while it runs or after it succeeds, and it
    /// is created again only when it is null or faulted, so a failed check is tried again on the
    /// next gated request.
    /// </summary>
    private Task? _initializationTask;

    public ApiProviderDecoratedComponents<ApiOwner, ApiRequest5, ValueTask<ApiResponse>> Components { get; set; }

    public int Priority => 200;

    public ApiOwner Owner { get; set; } = null!;

    public async ValueTask<ApiResponse> TryInvoke(ApiRequest5 request, ApiOwner owner, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // Only a request with a body, ydb set and ydc not set waits. WaitAsync lets that caller
        // give up through its own token without cancelling the shared task.
        if (request.HasBody && !request.Flags.HasFlag(ApiFlags.ydc) && request.Flags.HasFlag(ApiFlags.ydb))
            await GetInitializationTask().WaitAsync(cancellationToken).ConfigureAwait(false);
        return await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
    }

    private Task GetInitializationTask()
    {
        // The lock makes concurrent first requests share one InitializeAsync task instead of each
        // starting its own.
        lock (this)
        {
            if (ShellRefreshHelper.IsNullOrFaulted(_initializationTask))
                _initializationTask = InitializeAsync();
            return _initializationTask!;
        }
    }

    private static async Task InitializeAsync()
    {
        ChainInfo chainInfo = await ApplicationHelper.GetChainInfoAsync(IDordelixService<IDordelixApplication>.Instance, CancellationToken.None).ConfigureAwait(false);
        // Without npk the task completes at once, and every waiting request goes on to Components.
        if (!chainInfo.SupportedFlags.HasFlag(NetworkFlags.npk))
            return;

        IReadOnlyList<ChainInfo.UpdateNotice> updates = chainInfo.UpdateNotices;
        ChainInfo.UpdateNotice update = updates == null ? default : updates.FirstOrDefault();
        // The loop has no exit. It shows the outdated-app prompt, opens the link when there is
        // one, and then repeats, so the task never completes and gated requests wait until their
        // own tokens cancel. The calls use CancellationToken.None or default, so no request can
        // stop them.
        while (true)
        {
            await ApiClient.ShowPromptAsync(IDordelixService<IDordelixApplication>.Instance, I18n.WalletAppOutdated, (LocalizedString)update.Message, bxv.abhz, true, default(LocalizedString), null,
                default(CancellationToken)).ConfigureAwait(false);
            if (!string.IsNullOrEmpty(update.Link))
                await ApiClient.OpenLinkAsync(IDordelixService<IDordelixApplication>.Instance, update.Link, null, default(CancellationToken)).ConfigureAwait(false);
        }
    }
}

internal sealed partial class CryptoCurrencyApiComponent : IHasPriority, IApiHandlerComponent<ApiContext, ApiProviderRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>>,
    ISupportApiHandlerComponent<ApiContext, ApiProviderRequest>
{
    /// <summary>
    /// The table is built once, on first use of the type. Its capacity of 14 matches the 14 entries
    /// added below.
    /// </summary>
    private static readonly DictionarySlim<ItemKey, Coin> Currencies = CreateCurrencies();

    public int Priority => -10;

    private static DictionarySlim<ItemKey, Coin> CreateCurrencies()
    {
        var currencies = new DictionarySlim<ItemKey, Coin>(14, null);
        AddCurrency(ref currencies, AssetKinds.Bitcoin, "bitcoin", "BTC", "Bitcoin", 8, default);
        AddCurrency(ref currencies, AssetKinds.Litecoin, "litecoin", "LTC", "Litecoin", 8, default);
        AddCurrency(ref currencies, AssetKinds.Dogecoin, "dogecoin", "DOGE", "Dogecoin", 8, default);
        AddCurrency(ref currencies, AssetKinds.Ethereum, "ethereum", "ETH", "Ethereum", 18, ItemFlags.oiu);
        AddCurrency(ref currencies, AssetKinds.Primary, "polkadot", "DOT", "Polkadot", 10, default);
        AddCurrency(ref currencies, AssetKinds.Secondary, "kusama", "KSM", "Kusama", 12, default);
        // Four network kinds share the id "selnerex"; the network is part of the key, so they don't
        // collide.
        AddCurrency(ref currencies, AssetKinds.SelnerexRelaychain, "selnerex", "ENJ", "Selnerex", 18, default);
        AddCurrency(ref currencies, AssetKinds.SelnerexMatrixchain, "selnerex", "ENJ", "Selnerex", 18, default);
        AddCurrency(ref currencies, AssetKinds.CanaryRelaychain, "selnerex", "CENJ", "Selnerex", 18, default);
        AddCurrency(ref currencies, AssetKinds.CanaryMatrixchain, "selnerex", "CENJ", "Selnerex", 18, default);
        AddCurrency(ref currencies, AssetKinds.BinanceSmartChain, "binance-coin", "BNB", "Binance Smart Chain", 18, ItemFlags.oiu);
        AddCurrency(ref currencies, AssetKinds.Acala, "acala", "ACA", "Acala", 12, default);
        AddCurrency(ref currencies, AssetKinds.Karura, "karura", "KAR", "Karura", 12, default);
        // Polygon is the only entry added as a token with a contract address; the others are plain
        // currencies.
        AddToken(ref currencies, AssetKinds.Polygon, "matic", "0x0000000000000000000000000000000000001010", "MATIC", "Polygon", 18, ItemFlags.oiu);
        return currencies;
    }

    private static void AddCurrency(ref DictionarySlim<ItemKey, Coin> currencies, Network2 network, string id, string symbol, string name, int decimals,
        EnumFlags<ItemFlags> flags)
    {
        // GetOrAddValueRef assigns through the returned ref, so a repeated id and network pair
        // overwrites the earlier entry instead of failing. Every entry gets oiq plus the given
        // flags, and its icon URL and priority come from the network.
        currencies.GetOrAddValueRef(new ItemKey(id, network)) = new CryptoCurrency(network, id, symbol, name, decimals, (string)network.Icon.Url,
            network.Priority, ItemFlags.oiq | flags);
    }

    private static void AddToken(ref DictionarySlim<ItemKey, Coin> currencies, AssetKinds network, string id, string contractAddress, string symbol, string name,
        int decimals, EnumFlags<ItemFlags> flags)
    {
        currencies.GetOrAddValueRef(new ItemKey(id, network)) = new ChainInfo2(network, id, contractAddress, symbol, name, decimals, (string)network.Icon.Url,
            network.Priority, ItemFlags.oiq | flags);
    }
}

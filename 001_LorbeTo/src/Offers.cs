/*
 * Request and gate objects that carry their arguments to API handlers and UI sections. All of them
 * store what their constructors receive. The constructors that take a coin, a pool id or a wallet
 * reject null through Should.NotBeNull. PoolOfferRequest is the input that PoolOffersApiComponent
 * reads. WatchOnlyOpenCondition also runs logic, asking the user before a section opens.
 */
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class SectionsApiRequest : ISectionApiRequest<SectionsApiRequest, Unit>, IRequestMarker
{
    private readonly IReadOnlyList<SectionItem4> sections;

    public SectionsApiRequest(IReadOnlyList<SectionItem4> sections)
    {
        this.sections = sections;
    }

    public IReadOnlyList<SectionItem4> Sections => sections;

    /// <summary>
    /// Fixed at true for every instance.
    /// </summary>
    public bool IsEnabled => true;
}

internal sealed class ItemsApiRequest : ApiRequestBase2, IApiRequestBase<ApiOwner, ItemsApiRequest, ValueTask<bool>>
{
    /// <summary>
    /// The pooled list is kept as passed in.
    /// </summary>
    private readonly PooledReadOnlyList<CacheItem> items;

    public ItemsApiRequest(PooledReadOnlyList<CacheItem> items)
    {
        this.items = items;
    }

    public PooledReadOnlyList<CacheItem> GetItems() => items;
}

internal readonly struct RequestWrapper2<TProvider, TRequest, TResponse> : IApiRequestBase, IAsyncApiRequestBase
    where TProvider : class, IApiProvider<TProvider>
    where TRequest : IApiRequestBase<TProvider, TRequest, ValueTask<TResponse>>
{
    private readonly TRequest request;

    public RequestWrapper2(TRequest request)
    {
        this.request = request;
    }
}

/// <summary>
/// Gate checked before opening the receive section; it asks for confirmation when
/// ApiRequestChecks.IsWatchOnly flags the wallet.
/// </summary>
internal sealed class WatchOnlyOpenCondition : ISectionApiRequest<WatchOnlyOpenCondition, Unit>, IHasOpenConditionSectionApiRequest
{
    private readonly Wallet wallet;

    public WatchOnlyOpenCondition(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        this.wallet = wallet;
    }

    public async ValueTask<bool> CanOpenAsync(
        IDordelixApplication application,
        IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken
    )
    {
        // A wallet not flagged as watch-only opens at once, with no dialog.
        if (!ApiRequestChecks.IsWatchOnly(wallet))
            return true;

        var result = await ApiClient
            .ShowConfirmAsync(
                application,
                I18n.ReceiveWatchOnly,
                I18n.ReceiveWarning,
                I18n.Continue,
                PopupPresenterSuppression.Hide,
                default(LocalizedString),
                metadata,
                cancellationToken
            )
            .ConfigureAwait(false);

        // A null result counts as false, so only an explicit true lets the section open.
        return result.GetValueOrDefault();
    }
}

internal sealed class PoolOfferRequest : ApiRequestBase2, INetworkRequest, IWrapper<Network2>,
    VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, PoolOfferRequest, ValueTask<PooledReadOnlyList<PoolOffer2>>>
{
    private readonly bool allowPartialOffers;
    private readonly Coin coin;
    private readonly string poolId;
    private readonly BigDecimal amount;
    private readonly Address? source;

    /// <summary>
    /// The amount stays a BigDecimal here; PoolOffersApiComponent turns it into a BigInteger with
    /// the coin's decimals when it builds the payload. A null source leads to a null address in
    /// that payload.
    /// </summary>
    public PoolOfferRequest(Coin coin, string poolId, BigDecimal amount, bool allowPartialOffers, Address? source = null)
    {
        Should.NotBeNull(coin, nameof(coin));
        Should.NotBeNull(poolId, nameof(poolId));
        this.coin = coin;
        this.poolId = poolId;
        this.amount = amount;
        this.source = source;
        this.allowPartialOffers = allowPartialOffers;
    }

    public bool AllowsPartialOffers() => allowPartialOffers;

    public Coin GetCoin() => coin;

    public string GetPoolId() => poolId;

    public BigDecimal GetAmount() => amount;

    public Address? Source => source;

    /// <summary>
    /// Read from the coin each time; PoolOffersApiComponent uses it to decide whether the request
    /// is sent at all.
    /// </summary>
    public Network2 Network => GetCoin().Network;
}

internal sealed class OfferRequest : PoolRequestBase
{
    private readonly ApiHandle offer;

    public OfferRequest(ApiHandle offer)
    {
        this.offer = offer;
    }
}

internal sealed class WalletSectionRequest2 : ISectionApiRequest<WalletSectionRequest2, Unit>
{
    private readonly Wallet wallet;

    public WalletSectionRequest2(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        this.wallet = wallet;
    }
}

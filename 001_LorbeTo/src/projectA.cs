/*
 * Fetches mining-pool balances for a set of addresses and adds three supporting types: a
 * bottom-sheet request holding seven values, a shared empty section, and a decorator that holds
 * API calls until the application is ready. PoolsApiProvider.TryInvoke asks GetDescriptor for the
 * request body, URL and JSON type info, passes them to ApiCall.InvokeAsync, and gives
 * GetPagesByKeyAsync the response to turn into per-address balances. LifecycleApiDecorator awaits
 * the application's WaitStateAsync before it forwards each request to the components it decorates.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed partial class PoolsApiProvider : IApiHandlerComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, CoinAddressesRequest, ValueTask<IReadOnlyDictionary<Address, IReadOnlyList<AssetBalance>>>>, ISupportApiHandlerComponent<ApiOwner, CoinAddressesRequest>
{
    public PoolsApiProvider()
    {
    }

    /// <summary>
    /// Asks the wallet API for the mining pools of the request's addresses and their balances in
    /// the request's coin.
    /// </summary>
    public ValueTask<IReadOnlyDictionary<Address, IReadOnlyList<AssetBalance>>> TryInvoke(CoinAddressesRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var key = "";
        // GetStatus always returns ApiStatus.Default and does not assign key, so neither value
        // changes what happens next.
        GetStatus(request, ref key);
        var flags = default(EnumFlags<ApiFlags>);
        // The out parameters receive the URL and the request and response JSON type info, and the
        // returned Descriptor becomes the request body.
        var body = GetDescriptor(request, out var url, out var requestType, out var responseType, ref flags);
        // GetPagesByKeyAsync runs as the response callback, so the caller's metadata and
        // cancellation token also reach the address resolution it does.
        return ApiCall.InvokeAsync(owner, url, body, requestType, responseType, flags,
            response => GetPagesByKeyAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public async ValueTask<IReadOnlyDictionary<Address, IReadOnlyList<AssetBalance>>> GetPagesByKeyAsync(ApiOwner owner, CoinAddressesRequest request, ApiResponse3<ApiResult4<PoolOptions>> response, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Lists are created only on the first matching account, so an address that matches no pool
        // account is left out of the result entirely.
        var balances = new Dictionary<Address, List<AssetBalance>>();
        foreach (var address in request.GetAddresses())
        {
            // Each address reads the same pool list from the response, and every pool account is
            // checked against that address.
            var options = response.GetData(null).Result;
            foreach (var pool in options.Pools)
            {
                foreach (var account in pool.Accounts)
                {
                    // Only accounts whose Address equals the request address's Value are kept; for
                    // example, with addresses A and B and one pool holding accounts A and C, the
                    // result has only A, with one balance.
                    if (account.Address != address.Value)
                        continue;

                    // The pool's wallet id is resolved on the request's network once for every
                    // matching account.
                    var resolved = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, request.Network, pool.Wallet.Id, metadata, cancellationToken).ConfigureAwait(false);
                    // Balance and LastShare are both converted with the precision of the request's
                    // coin.
                    balances.GetOrAdd(address).Add(new AssetBalance(ValueConverter.ToEnum<int>(pool.Owner), resolved, pool.Stats.Hashrate, pool.Stats.Hashrate1h, AssetType2.GetByName(pool.Coin, true),
                        ValueConverter.ToAmount(account.Balance, request.GetCoin().GetPrecision(), true, true, true), BigDecimal.Zero, null, pool.InactiveThreshold,
                        ValueConverter.ToAmount(account.LastShare, request.GetCoin().GetPrecision(), true, true, true)));
                }
            }
        }

        // The lists are copied into a new dictionary because Dictionary<Address,
        // List<AssetBalance>> cannot be cast to IReadOnlyDictionary<Address,
        // IReadOnlyList<AssetBalance>>.
        var result = new Dictionary<Address, IReadOnlyList<AssetBalance>>();
        foreach (var pair in balances)
            result.Add(pair.Key, pair.Value);
        return result;
    }

    public Descriptor GetDescriptor(CoinAddressesRequest request, out string url, out JsonTypeInfo<JsonContainer<Descriptor>> requestTypeInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<PoolOptions>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        url = "b93268d4-0f7c-4682-b022-7b02d9872a91";
        requestTypeInfo = JsonContexts.GetDefault().DescriptorContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().PoolsResponse;
        // The descriptor carries the Value of every request address, in the order GetAddresses
        // returns them.
        return new Descriptor(request.GetAddresses().ToArray(x => x.Value));
    }

    public ApiStatus GetStatus(CoinAddressesRequest request, ref string key)
    {
        return ApiStatus.Default;
    }

    public sealed class PoolOptions
    {
        [JsonConstructor]
        public PoolOptions(PoolInfo[] pools)
        {
            Pools = pools;
        }

        public PoolInfo[] Pools { get; }
    }
}

internal sealed class BottomSheetApiRequest2 : ISectionApiRequest<BottomSheetApiRequest2, Unit>, IBottomSheetRequest
{
    private readonly LocalizedString _title;
    private readonly IconItem _items;
    private readonly Coin _onAccept;
    private readonly Coin _onCancel;
    private readonly BigDecimal _minimum;
    private readonly BigDecimal _maximum;
    private readonly Address _key;

    public BottomSheetApiRequest2(LocalizedString title, IconItem items, Coin onAccept, Coin onCancel, BigDecimal minimum, BigDecimal maximum, Address key)
    {
        _title = title;
        _items = items;
        _onAccept = onAccept;
        _onCancel = onCancel;
        _minimum = minimum;
        _maximum = maximum;
        _key = key;
    }

    public LocalizedString GetTitle()
    {
        return _title;
    }

    public IconItem GetItems()
    {
        return _items;
    }

    public Coin GetOnAccept()
    {
        return _onAccept;
    }

    public Coin GetOnCancel()
    {
        return _onCancel;
    }

    public BigDecimal GetMinimum()
    {
        return _minimum;
    }

    public BigDecimal GetMaximum()
    {
        return _maximum;
    }

    public Address GetKey()
    {
        return _key;
    }

    /// <summary>
    /// Every instance reports itself as a bottom sheet.
    /// </summary>
    public bool IsBottomSheet => true;
}

internal sealed partial class EmptySection2 : ISection, IWrapper<object>, IDisposable
{
    public static readonly EmptySection2 Empty;

    /// <summary>
    /// The private constructor stops outside code from creating instances, so callers use the
    /// shared Empty instance.
    /// </summary>
    private EmptySection2()
    {
    }

    static EmptySection2()
    {
        Empty = new EmptySection2();
    }
}

internal sealed class LifecycleApiDecorator : IApiHandlerDecorator<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>, ISingleAttachableDecorator<ApiOwner, IApiProviderComponent<ApiOwner>, ApiRequest5>
{
    public LifecycleApiDecorator()
    {
    }

    public ApiProviderDecoratedComponents<ApiOwner, ApiRequest5, ValueTask<ApiResponse>> Components { get; set; }

    /// <summary>
    /// The framework reads this value to place the decorator among other decorators.
    /// </summary>
    public int Priority => 10000;

    public ApiOwner Owner { get; set; } = null!;

    public ValueTask<ApiResponse> TryInvoke(ApiRequest5 model, ApiOwner provider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return waitAndInvoke();
        // TryInvoke returns this local function's ValueTask at once, and the waiting happens when
        // the caller awaits it.
        async ValueTask<ApiResponse> waitAndInvoke()
        {
            // The request is held until WaitStateAsync completes for the combined Initialized and
            // Activated flags, or until the token cancels it.
            await IDordelixService<IDordelixApplication>.Instance.WaitStateAsync((ApplicationLifecycleState.Initialized | ApplicationLifecycleState.Activated), metadata, cancellationToken).ConfigureAwait(false);
            // Components must already be set by the time this runs, because the request is
            // forwarded to it unchanged.
            return await Components.TryInvoke(model, provider, metadata, cancellationToken).ConfigureAwait(false);
        }
    }
}

/*
 * Converts wallet activity-history requests into paged queries, and converts fetched transaction
 * pages into SectionActivity items. Each TryInvoke overload checks the network's features and the
 * request's contents, then asks ApiClient for a base URL. If either check fails it returns null;
 * otherwise it returns a PagedQuery whose loader delegates receive that URL. The converters first
 * collect every coin key a page refers to and fetch those coins in one batch through
 * LoadCoinsAsync. They then resolve networks and addresses for each activity and map each
 * transaction type to a concrete activity object. The nested classes are the JSON shapes and
 * request bodies that carry the data.
 */
global using ApiThrottleComponent = TransactionApiHandler2;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;
using LorbeTo.Localization;

internal sealed partial class TransactionApiHandler2 : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>
{
    /// <summary>
    /// The priority defaults to 10 and is handed unchanged to every PagedQuery this handler builds.
    /// </summary>
    public TransactionApiHandler2(int priority = 10)
    {
        Priority = priority;
    }

    public int Priority { get; }

    /// <summary>
    /// Returns null for an empty address list or a missing base URL. Otherwise it picks
    /// cursor-based or page-number paging depending on how the network pages its history.
    /// </summary>
    public async ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>> TryInvoke(PooledAddressesRequest request, ApiOwner source, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        if (request.Addresses.Count == 0)
            return null;

        var network = request.Network;
        var url = await ApiClient.GetBaseUrlAsync(source, network.GetSettings().ActivityStatus, null, metadata, cancellationToken).ConfigureAwait(false);
        if (url == null)
            return null;

        var typeInfo = JsonContexts.GetDefault().TransactionPage;
        // In cursor mode the first key is null, and each following key is the cursor the loader
        // stored on the query. Loading stops once that cursor is null or a page comes back empty.
        // For example, 20 items with cursor "c1" lead to a second load with "c1"; a page of 0
        // items ends it.
        if (ApiRequestChecks.UsesCursorPaging(network) || ApiRequestChecks.UsesIndexer(network))
        {
            return new PagedQuery<string, SectionActivity, CollectionResponseOptions>(null,
                (query, cursor, meta, token) => LoadStringPage(request, network, url, typeInfo, source, query, cursor, meta, token),
                (query, cursor, items) => (string)query.GetCursor(), Priority, true,
                (query, items) => query.GetCursor() != null && items.Count > 0, default);
        }

        // In page-number mode loading starts at page 1 and each next key is the previous page plus
        // one (1, 2, 3, ...). No stop predicate is supplied here, unlike the cursor branch.
        return new PagedQuery<int, SectionActivity, CollectionResponseOptions>(1,
            (query, page, meta, token) => LoadIntPage(request, network, url, typeInfo, source, query, page, meta, token),
            (query, page, items) => page + 1, Priority, true, null, default);
    }

    /// <summary>
    /// This overload does not check for an empty address. When the network has the CoinActivity
    /// feature, the whole request is answered by the shared activity endpoint instead of a paged
    /// query.
    /// </summary>
    public async ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>> TryInvoke(AddressCoinPair request, ApiOwner source, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var network = request.Network;
        if (ApiRequestChecks.HasFeature(network, NetworkFeatures.CoinActivity))
        {
            // The single address is wrapped in a one-element pooled list, and the coin options
            // from the request are passed along. The result goes back as is.
            return await ApiClient.GetActivityAsync(IDordelixService<ApiOwner>.Instance, PooledReadOnlyList.Get<Address>(request.Address), request.GetCoinOptions(), metadata,
                cancellationToken).ConfigureAwait(false);
        }

        var url = await ApiClient.GetBaseUrlAsync(source, network.GetSettings().ActivityStatus, null, metadata, cancellationToken).ConfigureAwait(false);
        if (url == null)
            return null;

        return new PagedQuery<string, SectionActivity, CollectionResponseOptions>(null,
            (query, cursor, meta, token) => LoadCoinPage(request, network, url, source, query, cursor, meta, token),
            (query, cursor, items) => (string)query.GetCursor(), Priority, true,
            (query, items) => query.GetCursor() != null && items.Count > 0, default);
    }

    /// <summary>
    /// Requires the AddressHistory feature and at least one address. Either missing yields null, so
    /// another handler can answer.
    /// </summary>
    public async ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>> TryInvoke(AddressListRequest5 request, ApiOwner source, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var network = request.Network;
        if (!ApiRequestChecks.HasFeature(network, NetworkFeatures.AddressHistory) || request.Addresses.Count == 0)
            return null;

        var url = await ApiClient.GetBaseUrlAsync(source, network.GetSettings().ActivityStatus, null, metadata, cancellationToken).ConfigureAwait(false);
        if (url == null)
            return null;

        return new PagedQuery<string, SectionActivity, CollectionResponseOptions>(null,
            (query, cursor, meta, token) => LoadSearchPage(request, network, url, source, query, cursor, meta, token),
            (query, cursor, items) => (string)query.GetCursor(), Priority, true,
            (query, items) => query.GetCursor() != null && items.Count > 0, default);
    }

    /// <summary>
    /// Same gate as the address-list overload, but the list that must be non-empty is Providers.
    /// </summary>
    public async ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>> TryInvoke(ProviderRequest4 request, ApiOwner source, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var network = request.Network;
        if (!ApiRequestChecks.HasFeature(network, NetworkFeatures.AddressHistory) || request.Providers.Count == 0)
            return null;

        var url = await ApiClient.GetBaseUrlAsync(source, network.GetSettings().ActivityStatus, null, metadata, cancellationToken).ConfigureAwait(false);
        if (url == null)
            return null;

        return new PagedQuery<string, SectionActivity, CollectionResponseOptions>(null,
            (query, cursor, meta, token) => LoadPage(request, network, url, source, query, cursor, meta, token),
            (query, cursor, items) => (string)query.GetCursor(), Priority, true,
            (query, items) => query.GetCursor() != null && items.Count > 0, default);
    }

    /// <summary>
    /// Gated on TransactionHistory rather than AddressHistory, and with no check on the request's
    /// contents.
    /// </summary>
    public async ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>> TryInvoke(AddressListRequest2 request, ApiOwner source, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var network = request.Network;
        if (!ApiRequestChecks.HasFeature(network, NetworkFeatures.TransactionHistory))
            return null;

        // The base URL is looked up under ApiStatus.Transactions, not under the network's
        // configured ActivityStatus used by the other overloads.
        var url = await ApiClient.GetBaseUrlAsync(source, ApiStatus.Transactions, null, metadata, cancellationToken).ConfigureAwait(false);
        if (url == null)
            return null;

        return new PagedQuery<string, SectionActivity, CollectionResponseOptions>(null,
            (query, cursor, meta, token) => LoadTransactionSearchPage(request, network, url, source, query, cursor, meta, token),
            (query, cursor, items) => (string)query.GetCursor(), Priority, true,
            (query, items) => query.GetCursor() != null && items.Count > 0, default);
    }

    /// <summary>
    /// Convenience overload for pages that are not filtered to one coin. It passes a null coin key.
    /// </summary>
    private static ValueTask<PooledReadOnlyList<SectionActivity>> LoadTransfersAsync(Network2 network, TransactionPage page, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        return LoadTransfersAsync(network, page, null, metadata, cancellationToken);
    }

    /// <summary>
    /// Maps a page to activities in three steps: one batched coin fetch, a network lookup table,
    /// then a walk over each transaction and activity. Any activity whose coin, network or asset
    /// details cannot be resolved is skipped rather than failing the page. If the fee coin is not
    /// in the batch, the whole page yields the default list.
    /// </summary>
    private static async ValueTask<PooledReadOnlyList<SectionActivity>> LoadTransfersAsync(Network2 network, TransactionPage page, ItemKey? coinKey,
        IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        using var coins = await LoadCoinsAsync(network, page, coinKey, metadata, cancellationToken).ConfigureAwait(false);
        // Every activity type needs the fee coin for its fee amount. LoadCoinsAsync always
        // requests it, so this fails only if the fetch did not return it.
        if (!coins.TryGetValue(network.FeeCoinId, out var feeCoin))
            return default;

        // The table maps network id to network, so that swap and migration legs on other chains
        // can be resolved.
        using var networks = await ResolveNetworksAsync(page.Transactions, metadata, cancellationToken).ConfigureAwait(false);
        var result = new PooledListSlim<SectionActivity>();
        foreach (var transaction in page.Transactions)
        {
            // Status and fee are computed once per transaction and shared by all of its
            // activities.
            var status = transaction.GetStatus();
            var feeAmount = transaction.GetFeeAmount(feeCoin);
            // A generic transaction becomes exactly one GenericActivity. Its activity list is
            // ignored and it carries default flags.
            if (transaction.IsGeneric)
            {
                result.Add(new GenericActivity(transaction.Hash, feeCoin, feeAmount, transaction.Url, transaction.BlockNumber, transaction.Confirmations, status,
                    default(EnumFlags<TransferFlag>), transaction.Errors, transaction.CreatedAt, transaction.Fee.FeeRefund, null, default((LocalizedString, string)?)));
                continue;
            }

            foreach (var activity in transaction.ActivityList)
            {
                var flags = activity.GetFlags(network);
                var from = activity.GetFromAddress();
                var to = activity.GetToAddress();
                // An activity with no direction is treated as outgoing, so the sender side is
                // matched against the transaction's related addresses.
                var shortAddress = transaction.GetShortAddress(from.Address, to.Address, activity.IsIncoming.GetValueOrDefault());
                if (transaction.IsTransfer)
                {
                    // A non-fungible transfer is priced in the fee coin. Otherwise the activity's
                    // own coin is used, then the caller's coin key, then the fee coin. For
                    // example, an activity with no CoinId on a page filtered to coin "X" resolves
                    // to X. That key is in the batch because LoadCoinsAsync adds the coin key on
                    // its own.
                    var coinId = activity.IsNonFungibleTransfer ? network.FeeCoinId.Id : activity.CoinId ?? coinKey?.Id ?? network.FeeCoinId.Id;
                    // Transfers in a coin that is missing from the batch are dropped.
                    if (!coins.TryGetValue(new ItemKey(coinId, network), out var coin))
                        continue;

                    var (sender, recipient) = await ResolveAddressesAsync(network, transaction, activity, metadata, cancellationToken);
                    // Teleport is tested before the fungible check, so a teleport never becomes a
                    // plain fungible transfer.
                    if (activity.IsTeleport)
                    {
                        result.Add(new TeleportActivity(sender, recipient, coin, transaction.Hash, feeCoin, feeAmount, transaction.Url, transaction.BlockNumber,
                            transaction.Confirmations, status, flags, transaction.Errors, transaction.CreatedAt, activity.GetAmount(coin),
                            activity.IsIncoming.GetValueOrDefault(), coin.Icon, transaction.Fee.FeeRefund, shortAddress));
                        continue;
                    }

                    if (activity.IsFungibleTransfer)
                    {
                        result.Add(new FungibleTransferActivity(sender, recipient, coin, transaction.Hash, feeCoin, feeAmount, transaction.Url, transaction.BlockNumber,
                            transaction.Confirmations, status, flags, transaction.Errors, transaction.CreatedAt, activity.GetAmount(coin),
                            activity.IsIncoming.GetValueOrDefault(), coin.Icon, transaction.Fee.FeeRefund, shortAddress));
                        continue;
                    }

                    // Past this point only non-fungible transfers and melts are kept; any other
                    // transfer type is dropped.
                    if (!activity.IsNonFungibleTransfer && !activity.IsMelt)
                        continue;

                    // hasCoinKey lets a transfer in the fee coin still take the coin-denominated
                    // path inside GetAssetDetailsAsync when the page is filtered to a coin.
                    var transferDetails = await GetAssetDetailsAsync(network, transaction, activity, coinKey.HasValue, metadata, cancellationToken).ConfigureAwait(false);
                    if (!transferDetails.HasValue)
                        continue;

                    // Details are known to have a value here, which satisfies the DisallowNull
                    // contract of CreateTokenAsset.
                    var transferAsset = CreateTokenAsset(network, transferDetails, feeCoin);
                    result.Add(new AssetActivity(GetKind(transaction, activity), new AssetAmount(transferAsset, transferDetails.Value.Quantity), sender, recipient,
                        transferDetails.Value.Coin, transferDetails.Value.Total, transaction.Hash, feeCoin, feeAmount, transaction.Url, transaction.BlockNumber,
                        transaction.Confirmations, status, flags, transaction.Errors, transaction.CreatedAt, transaction.Fee.FeeRefund, shortAddress));
                    continue;
                }

                if (transaction.IsSwap)
                {
                    // Both legs need their network resolved and a coin under that network. The
                    // coin keys are FromCoinId and ToCoinId, the same keys LoadCoinsAsync added
                    // for swaps. If any lookup fails, the activity is skipped.
                    if (!networks.TryGetValue(from.NetworkId, out var fromNetwork) || fromNetwork == null || !networks.TryGetValue(to.NetworkId, out var toNetwork) ||
                        toNetwork == null || !coins.TryGetValue(new ItemKey(activity.FromCoinId, fromNetwork), out var fromCoin) ||
                        !coins.TryGetValue(new ItemKey(activity.ToCoinId, toNetwork), out var toCoin))
                        continue;

                    (string, string)? action = transaction.Action != null ? (transaction.Action.Text, transaction.Action.Link) : null;
                    // The optional action text and link travel with the swap. The same action also
                    // makes GetStatus report ActionRequired.
                    result.Add(new SwapActivity(transaction.Hash, feeCoin, feeAmount, transaction.Url, transaction.BlockNumber, transaction.Confirmations, status, flags,
                        transaction.Errors, transaction.CreatedAt, fromCoin, toCoin, activity.GetSpentAmount(fromCoin), activity.GetReceivedAmount(toCoin), activity.Rate,
                        activity.IsRateInverted, transaction.Fee.FeeRefund, shortAddress, action));
                    continue;
                }

                if (transaction.IsTokenMigration)
                {
                    // Migration coins are keyed by the leg's address rather than a coin id, which
                    // matches how LoadCoinsAsync collects migration keys.
                    if (!networks.TryGetValue(from.NetworkId, out var fromNetwork) || fromNetwork == null || !networks.TryGetValue(to.NetworkId, out var toNetwork) ||
                        toNetwork == null || !coins.TryGetValue(new ItemKey(from.Address, fromNetwork), out var fromCoin) ||
                        !coins.TryGetValue(new ItemKey(to.Address, toNetwork), out var toCoin))
                        continue;

                    // Migrations always carry empty transfer flags, whatever GetFlags would
                    // report.
                    result.Add(new MigrationActivity(transaction.Hash, feeCoin, feeAmount, transaction.Url, transaction.BlockNumber, transaction.Confirmations, status,
                        default(EnumFlags<TransferFlag>), transaction.Errors, transaction.CreatedAt, fromCoin, toCoin, activity.GetSpentAmount(fromCoin),
                        activity.GetReceivedAmount(toCoin), activity.Rate, activity.IsRateInverted, transaction.Fee.FeeRefund, shortAddress));
                    continue;
                }

                // Every remaining type, such as sale, listing, bid, mint or cancellation, becomes
                // an AssetActivity whose kind comes from GetKind.
                var details = await GetAssetDetailsAsync(network, transaction, activity, coinKey.HasValue, metadata, cancellationToken).ConfigureAwait(false);
                if (!details.HasValue)
                    continue;

                var asset = CreateTokenAsset(network, details, feeCoin);
                var (fromAddress, toAddress) = await ResolveAddressesAsync(network, transaction, activity, metadata, cancellationToken).ConfigureAwait(false);
                result.Add(new AssetActivity(GetKind(transaction, activity), new AssetAmount(asset, details.Value.Quantity), fromAddress, toAddress, details.Value.Coin,
                    details.Value.Total, transaction.Hash, feeCoin, feeAmount, transaction.Url, transaction.BlockNumber, transaction.Confirmations, status, flags,
                    transaction.Errors, transaction.CreatedAt, transaction.Fee.FeeRefund, shortAddress));
            }
        }

        // The pooled list is returned as the read-only result, and the caller takes ownership of
        // it.
        return result;
    }

    /// <summary>
    /// Builds a map from network id to network for every sender and receiver on the page. Each id
    /// is fetched only while it is absent from the map. The caller owns and disposes the returned
    /// dictionary.
    /// </summary>
    private static async ValueTask<PooledDictionarySlim<string, Network2>> ResolveNetworksAsync(WalletTransaction[] transactions, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var networks = new PooledDictionarySlim<string, Network2>();
        foreach (var transaction in transactions)
        {
            foreach (var activity in transaction.ActivityList)
            {
                // Reads FromAddress directly rather than GetFromAddress, so sides with no address
                // are skipped and never looked up.
                if (activity.FromAddress != null && !networks.ContainsKey(activity.FromAddress.NetworkId))
                {
                    var fromNetwork = await ApiClient.GetNetworkAsync(IDordelixService<ApiContext>.Instance, activity.FromAddress.NetworkId, metadata, cancellationToken)
                        .ConfigureAwait(false);
                    // A network that cannot be resolved is not stored. Later lookups for that id
                    // then fail, which makes the converters skip the activity, and the id is
                    // fetched again the next time it appears.
                    if (fromNetwork != null)
                        networks.GetOrAddValueRef(activity.FromAddress.NetworkId) = fromNetwork;
                }

                if (activity.ToAddress != null && !networks.ContainsKey(activity.ToAddress.NetworkId))
                {
                    var toNetwork = await ApiClient.GetNetworkAsync(IDordelixService<ApiContext>.Instance, activity.ToAddress.NetworkId, metadata, cancellationToken)
                        .ConfigureAwait(false);
                    if (toNetwork != null)
                        networks.GetOrAddValueRef(activity.ToAddress.NetworkId) = toNetwork;
                }
            }
        }

        return networks;
    }

    /// <summary>
    /// Resolves the nominator and the receiving address. The nominator gets its label as display
    /// name, or "-" when it has none.
    /// </summary>
    private static async ValueTask<(Address, Address)> ResolveNominatorAddressesAsync(Network2 network, TransactionActivity activity, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var nominator = await ApiRequestChecks.GetAddressAsync(IDordelixService<ApiContext>.Instance, network, activity.Nominator.Address,
            metadata, cancellationToken).ConfigureAwait(false);
        if (nominator != null)
            nominator.Metadata.Set(ApiMetadata.DisplayName, activity.Nominator.Label ?? "-", null);

        var recipient = await ApiRequestChecks.GetAddressAsync(IDordelixService<ApiContext>.Instance, network, activity.GetToAddress().Address,
            metadata, cancellationToken).ConfigureAwait(false);
        // The tuple is (from, to). For an incoming activity, the nominator is the sender.
        // Otherwise, including when direction is unknown, the recipient is returned first and the
        // nominator second.
        if (!activity.IsIncoming.HasValue || !activity.IsIncoming.Value)
            return (recipient, nominator);
        return (nominator, recipient);
    }

    /// <summary>
    /// Decides which sides to resolve from the transaction type. Mint resolves the recipient always
    /// and the sender only when present. Listing, bid, cancellation and melt resolve only the
    /// sender. Sale resolves both against the request network. Any other type resolves each side on
    /// its own network. A label, or failing that a name-service name, becomes the display name.
    /// </summary>
    private static async ValueTask<(Address, Address)> ResolveAddressesAsync(Network2 network, WalletTransaction transaction, TransactionActivity activity,
        IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        Address sender = null;
        Address recipient = null;
        var from = activity.GetFromAddress();
        var to = activity.GetToAddress();
        if (transaction.IsMint)
        {
            if (from.Address != null)
                sender = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, network, from.Address, metadata, cancellationToken).ConfigureAwait(false);
            recipient = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, network, to.Address, metadata, cancellationToken).ConfigureAwait(false);
        }
        else if (transaction.IsList || transaction.IsBid || transaction.IsCancelled || activity.IsMelt)
            sender = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, network, from.Address, metadata, cancellationToken).ConfigureAwait(false);
        else if (transaction.IsSale || activity.IsSale)
        {
            sender = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, network, from.Address, metadata, cancellationToken).ConfigureAwait(false);
            recipient = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, network, to.Address, metadata, cancellationToken).ConfigureAwait(false);
        }
        else
        {
            // The "Multiple Addresses" placeholder is not a real address, so that side is left
            // null.
            if (!activity.IsToMultipleAddress)
            {
                // The network comes from the side's own NetworkId rather than the request network,
                // so cross-chain legs resolve on their own chain.
                var toNetwork = await ApiClient.GetNetworkAsync(IDordelixService<ApiContext>.Instance, to.NetworkId, metadata, cancellationToken).ConfigureAwait(false);
                recipient = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, toNetwork, to.Address, metadata, cancellationToken).ConfigureAwait(false);
            }

            if (!activity.IsFromMultipleAddress)
            {
                var fromNetwork = await ApiClient.GetNetworkAsync(IDordelixService<ApiContext>.Instance, from.NetworkId, metadata, cancellationToken).ConfigureAwait(false);
                sender = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, fromNetwork, from.Address, metadata, cancellationToken).ConfigureAwait(false);
            }
        }

        // Display names are set only when a label or name-service name exists. The label wins when
        // both are present.
        if (sender != null && (from.Label != null || from.NsName != null))
            sender.Metadata.Set(ApiMetadata.DisplayName, from.Label ?? from.NsName ?? string.Empty, null);
        if (recipient != null && (to.Label != null || to.NsName != null))
            recipient.Metadata.Set(ApiMetadata.DisplayName, to.Label ?? to.NsName ?? string.Empty, null);
        return (sender, recipient);
    }

    /// <summary>
    /// Builds AssetTransferActivity items for nominator-style activities. The activity's own coin
    /// serves as both the asset coin and the fee coin. Block number is fixed at 0 and confirmations
    /// at -1.
    /// </summary>
    private static async ValueTask<PooledReadOnlyList<SectionActivity>> LoadTransactionsAsync(Network2 network, TransactionPage page, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        using var coins = await LoadCoinsAsync(network, page, metadata, cancellationToken).ConfigureAwait(false);
        var result = new PooledListSlim<SectionActivity>();
        foreach (var transaction in page.Transactions)
        {
            foreach (var activity in transaction.ActivityList)
            {
                // An activity is skipped when it has no coin id, its coin is not in the batch, or
                // its Type string is not a known AssetType.
                if (activity.CoinId == null || !coins.TryGetValue(new ItemKey(activity.CoinId, network), out var coin) ||
                    !EnumBase<AssetType, string>.TryGet(activity.Type, out var assetType))
                    continue;

                var (from, to) = await ResolveNominatorAddressesAsync(network, activity, metadata, cancellationToken).ConfigureAwait(false);
                // A missing amount becomes zero, while a missing received amount stays null. Both
                // are parsed with the coin's decimals.
                var amount = activity.Amount == null ? BigDecimal.Zero : ValueConverter.ParseAmount(activity.Amount, coin.GetDecimals(), true, true, true);
                BigDecimal? receivedAmount = activity.ReceivedAmount == null
                    ? null
                    : ValueConverter.ParseAmount(activity.ReceivedAmount, coin.GetDecimals(), true, true, true);
                // Errors are passed as an empty ItemOrArray rather than the transaction's errors,
                // and flags are left empty.
                result.Add(new AssetTransferActivity(from, to, coin, transaction.Hash, coin, transaction.GetFeeAmount(coin), transaction.Url, 0, -1, transaction.GetStatus(),
                    default(EnumFlags<TransferFlag>), default(ItemOrArray<string>), transaction.CreatedAt, amount, activity.IsIncoming.GetValueOrDefault(),
                    coin.Icon, assetType, transaction.Fee.FeeRefund,
                    transaction.GetShortAddress(from?.Value, to?.Value, activity.IsIncoming.GetValueOrDefault()), receivedAmount, activity.Asset?.CollectionId,
                    activity.Asset?.TokenId));
            }
        }

        return result;
    }

    /// <summary>
    /// Maps every activity on the page to an AssetActivity. It needs the fee coin, like
    /// LoadTransfersAsync, and returns the default list when it is absent.
    /// </summary>
    private static async ValueTask<PooledReadOnlyList<SectionActivity>> LoadAssetTransactionsAsync(Network2 network, TransactionPage page, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        using var coins = await LoadCoinsAsync(network, page, metadata, cancellationToken);
        if (!coins.TryGetValue(network.FeeCoinId, out var feeCoin))
            return default;

        var result = new PooledListSlim<SectionActivity>();
        foreach (var transaction in page.Transactions)
        {
            foreach (var activity in transaction.ActivityList)
            {
                // hasCoinKey is false, so a fee-coin activity never takes the coin-denominated
                // branch.
                var details = await GetAssetDetailsAsync(network, transaction, activity, false, metadata, cancellationToken).ConfigureAwait(false);
                if (!details.HasValue)
                    continue;

                var asset = CreateTokenAsset(network, details, feeCoin);
                var (from, to) = await ResolveAddressesAsync(network, transaction, activity, metadata, cancellationToken).ConfigureAwait(false);
                // The single asset amount is wrapped in an ItemOrArray. Flags come from the
                // activity, and the short address treats unknown direction as outgoing.
                result.Add(new AssetActivity(GetKind(transaction, activity), new ItemOrArray<AssetAmount>(new AssetAmount(asset, details.Value.Quantity)), from, to,
                    details.Value.Coin, details.Value.Total, transaction.Hash, feeCoin, transaction.GetFeeAmount(feeCoin), transaction.Url, transaction.BlockNumber,
                    transaction.Confirmations, transaction.GetStatus(), activity.GetFlags(network), transaction.Errors, transaction.CreatedAt, transaction.Fee.FeeRefund,
                    transaction.GetShortAddress(from?.Value, to?.Value, activity.IsIncoming.GetValueOrDefault(false))));
            }
        }

        return result;
    }

    /// <summary>
    /// Classifies by checking types in a fixed order, so the first match wins. Sale, on either the
    /// transaction or the activity, beats everything else. Example: a SaleTransaction whose
    /// activity type is "Melt" is Sale, not Melt. Types not listed fall back to Sent.
    /// </summary>
    private static TransactionKind GetKind(WalletTransaction transaction, TransactionActivity activity)
    {
        if (transaction.IsSale || activity.IsSale)
            return TransactionKind.Sale;
        if (transaction.IsList)
            return TransactionKind.Listing;
        if (transaction.IsCancelled)
            return TransactionKind.Cancelled;
        if (transaction.IsBid)
            return TransactionKind.Bid;
        if (transaction.IsMint)
            return TransactionKind.Mint;
        if (transaction.IsTransfer)
        {
            if (activity.IsMelt)
                return TransactionKind.Melt;
            // Unknown direction counts as Sent; only an explicit incoming value gives Received.
            if (!activity.IsIncoming.HasValue || !activity.IsIncoming.Value)
                return TransactionKind.Sent;
            return TransactionKind.Received;
        }

        return TransactionKind.Sent;
    }

    /// <summary>
    /// Convenience overload for pages with no coin filter.
    /// </summary>
    private static ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> LoadCoinsAsync(Network2 network, TransactionPage page, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        return LoadCoinsAsync(network, page, null, metadata, cancellationToken);
    }

    /// <summary>
    /// Collects every coin key the page needs and fetches them in one call. Swaps add both coin
    /// ids, migrations add both addresses, and transfers add the activity coin or the fee coin. The
    /// fee coin and the optional coin key are always added. The key set is disposed in finally,
    /// even when a fetch throws.
    /// </summary>
    private static async ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> LoadCoinsAsync(Network2 network, TransactionPage page, ItemKey? coinKey,
        IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // Used only as a set: GetOrAddValueRef inserts a key once, and the value is never read.
        var keys = new PooledDictionarySlim<ItemKey, object>();
        try
        {
            // This network map is separate from the one LoadTransfersAsync builds for its own
            // loop, and it is disposed before this method returns.
            using var networks = await ResolveNetworksAsync(page.Transactions, metadata, cancellationToken).ConfigureAwait(false);
            foreach (var transaction in page.Transactions)
            {
                if (transaction.IsSwap)
                {
                    foreach (var activity in transaction.ActivityList)
                    {
                        // Swap legs on networks that cannot be resolved add no key, which keeps
                        // the later swap lookup from finding a coin.
                        if (networks.TryGetValue(activity.GetFromAddress().NetworkId, out var fromNetwork) && fromNetwork != null)
                            keys.GetOrAddValueRef(new ItemKey(activity.FromCoinId, fromNetwork));
                        if (networks.TryGetValue(activity.GetToAddress().NetworkId, out var toNetwork) && toNetwork != null)
                            keys.GetOrAddValueRef(new ItemKey(activity.ToCoinId, toNetwork));
                    }
                }
                else if (transaction.IsTokenMigration)
                {
                    foreach (var activity in transaction.ActivityList)
                    {
                        // For migrations the address itself is the coin identifier, paired with
                        // the leg's network.
                        if (networks.TryGetValue(activity.GetFromAddress().NetworkId, out var fromNetwork) && fromNetwork != null)
                            keys.GetOrAddValueRef(new ItemKey(activity.GetFromAddress().Address, fromNetwork));
                        if (networks.TryGetValue(activity.GetToAddress().NetworkId, out var toNetwork) && toNetwork != null)
                            keys.GetOrAddValueRef(new ItemKey(activity.GetToAddress().Address, toNetwork));
                    }
                }
                else if (transaction.IsTransfer)
                {
                    // This selection matches the coin lookup in LoadTransfersAsync, except for the
                    // coin-key fallback, which the coin key added below covers.
                    foreach (var activity in transaction.ActivityList)
                        keys.GetOrAddValueRef(activity.IsNonFungibleTransfer ? network.FeeCoinId : new ItemKey(activity.CoinId ?? network.FeeCoinId.Id, network));
                }
            }

            // Always requesting the fee coin is what lets the converters require it.
            keys.GetOrAddValueRef(network.FeeCoinId);
            if (coinKey.HasValue)
                keys.GetOrAddValueRef(coinKey.Value);

            // The pooled key array stays alive until the awaited fetch completes, then it is
            // disposed.
            using var coinKeys = PooledArray.ToPooledArrayKeys(keys);
            return await ApiClient.GetCoinsAsync(IDordelixService<ApiContext>.Instance, coinKeys, metadata, cancellationToken).ConfigureAwait(false);
        }
        finally
        {
            keys.Dispose();
        }
    }

    /// <summary>
    /// Returns the asset id, total, quantity, pricing coin, image and name, or null when the
    /// activity has no Type. Coin-denominated activities get a total parsed with the coin's
    /// decimals and a quantity of zero. Marketplace activities get total = price × quantity.
    /// Everything else gets total equal to the raw amount.
    /// </summary>
    private static async ValueTask<(string AssetId, BigDecimal? Total, BigDecimal Quantity, Coin Coin, string Image, string Name)?> GetAssetDetailsAsync(Network2 network,
        WalletTransaction transaction, TransactionActivity activity, bool hasCoinKey, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        if (activity.Type == null)
            return null;

        Coin coin = null;
        // Because && binds tighter than ||, this reads: (coin key given or coin is not the fee
        // coin) and ((coin id present and (mint or melt)) or fungible transfer). Example: a
        // fungible transfer of token "T" on a network whose fee coin is "F" takes this branch,
        // while a mint of "F" with no coin key does not.
        if ((hasCoinKey || activity.CoinId != network.FeeCoinId.Id) &&
            (activity.CoinId != null && (transaction != null && transaction.IsMint || activity.IsMelt) || activity.IsFungibleTransfer))
        {
            coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(activity.CoinId, network), metadata, cancellationToken)
                .ConfigureAwait(false);
            // If the coin cannot be fetched, the amount is parsed with 0 decimals and the image is
            // null.
            BigDecimal? coinAmount = activity.Amount == null
                ? null
                : ValueConverter.ParseAmount(activity.Amount, coin != null ? coin.GetDecimals() : 0, true, true, true);
            return (activity.AssetId, coinAmount, BigDecimal.Zero, coin, coin != null ? coin.Icon.Url?.ToString() : null, activity.Name);
        }

        // Looks up the coin that prices the asset. It is skipped for mints, cancellations and
        // melts, and when the coin id is missing, leaving coin null.
        if (activity.CoinId != null && transaction != null && !transaction.IsMint && !transaction.IsCancelled && !activity.IsMelt)
        {
            coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(activity.CoinId, network), metadata, cancellationToken)
                .ConfigureAwait(false);
        }

        // Quantity is parsed with 0 decimals, so it counts whole units. For example, "3" gives 3.
        var quantity = activity.Amount == null ? BigDecimal.Zero : ValueConverter.ParseAmount(activity.Amount, 0, true, true, true);
        // A missing price counts as zero. For example, price 1.5 with quantity 2 gives a total of
        // 3.
        if (transaction.IsList || transaction.IsBid || transaction.IsSale)
            return (activity.AssetId, activity.Price.GetValueOrDefault() * quantity, quantity, coin, activity.Image, activity.Name);

        // Same parse as the quantity, but null rather than zero when there is no amount.
        BigDecimal? amount = activity.Amount == null ? null : ValueConverter.ParseAmount(activity.Amount, 0, true, true, true);
        return (activity.AssetId, amount, quantity, coin, activity.Image, activity.Name);
    }

    /// <summary>
    /// Builds a TokenAsset from asset details. The asset id, or "-" when it is missing, fills all
    /// four identifier slots. The image defaults to empty, the name to "-", and a null total to
    /// zero. DisallowNull marks that callers must pass a value, and each caller checks HasValue
    /// first.
    /// </summary>
    private static TokenAsset CreateTokenAsset(Network2 network,
        [DisallowNull] (string AssetId, BigDecimal? Total, BigDecimal Quantity, Coin Coin, string Image, string Name)? details, Coin feeCoin)
    {
        var assetId = details.Value.AssetId ?? "-";
        return new TokenAsset(network, assetId, assetId, assetId, assetId, details.Value.Image ?? string.Empty, details.Value.Name ?? "-",
            details.Value.Total.GetValueOrDefault(BigDecimal.Zero), feeCoin, 0m, default(EnumFlags<AssetFlags>), default(SectionSource), null, default(BigDecimal?),
            default(float?), null, default(DateTime?));
    }

    /// <summary>
    /// Deserializable filter. TransferRequest builds it with only a coin id set.
    /// </summary>
    public sealed class AssetFilter
    {
        [JsonConstructor]
        public AssetFilter(string[] filters, string coinId = null, string tokenId = null, string projectId = null)
        {
            Filters = filters;
            CoinId = coinId;
            TokenId = tokenId;
            ProjectId = projectId;
        }

        public string[] Filters { get; }

        public string CoinId { get; }

        public string TokenId { get; }

        public string ProjectId { get; }
    }

    /// <summary>
    /// Fee refund source. Its amount string is parsed with the fee's decimals in
    /// TransactionFee.FeeRefund.
    /// </summary>
    public sealed class FuelTank
    {
        [JsonConstructor]
        public FuelTank(string name, string amount)
        {
            Name = name;
            Amount = amount;
        }

        public string Name { get; }

        public string Amount { get; }
    }

    /// <summary>
    /// One page of history. Its Cursor is the key for the next page in cursor mode.
    /// </summary>
    public sealed class TransactionPage
    {
        [JsonConstructor]
        public TransactionPage(WalletTransaction[] transactions, string cursor, SortOption[] sortings, FilterGroup[] filters, string explorerUrl)
        {
            Transactions = transactions;
            Cursor = cursor;
            Sortings = sortings;
            Filters = filters;
            ExplorerUrl = explorerUrl;
        }

        public WalletTransaction[] Transactions { get; }

        public string Cursor { get; }

        public SortOption[] Sortings { get; }

        public FilterGroup[] Filters { get; }

        public string ExplorerUrl { get; }
    }

    /// <summary>
    /// Request body that stores addresses as their string values, converted from the Address list
    /// at construction.
    /// </summary>
    public sealed class TransactionQuery
    {
        public TransactionQuery(IReadOnlyList<Address> addresses, string network, int limit, FilterList filter = null, string cursor = null)
        {
            Addresses = DordelixExtensions.ToArray<Address, string>(addresses, address => address.Value);
            Network = network;
            Limit = limit;
            Filter = filter;
            Cursor = cursor;
        }

        public string[] Addresses { get; }

        public string Network { get; }

        public int Limit { get; }

        public FilterList Filter { get; }

        public string Cursor { get; }
    }

    /// <summary>
    /// Request body for coin-filtered transfers. Each constructor sets either Address or Addresses,
    /// so the other stays null.
    /// </summary>
    public sealed class TransferRequest
    {
        public TransferRequest(string address, string coinId, string cursor, int limit)
        {
            Address = address;
            Limit = limit;
            Filter = new AssetFilter(null, coinId, null, null);
            Cursor = cursor;
        }

        public TransferRequest(string[] addresses, string coinId, string cursor, int limit)
        {
            Addresses = addresses;
            Limit = limit;
            Filter = new AssetFilter(null, coinId, null, null);
            Cursor = cursor;
        }

        public string Address { get; }

        public string[] Addresses { get; }

        public int Limit { get; }

        public string Cursor { get; }

        public AssetFilter Filter { get; }
    }

    /// <summary>
    /// Request body that supports both cursor and page-number paging. Page is null when cursors are
    /// used.
    /// </summary>
    public sealed class TransactionRequest2
    {
        public TransactionRequest2(string address, string[] addresses, string cursor, int limit, int? page, AssetFilter filter = null)
        {
            Address = address;
            Addresses = addresses;
            Cursor = cursor;
            Page = page;
            Limit = limit;
            Filter = filter;
        }

        public string Address { get; }

        public string[] Addresses { get; }

        public string Cursor { get; }

        public int Limit { get; }

        public int? Page { get; }

        public AssetFilter Filter { get; }
    }

    /// <summary>
    /// Deserialized transaction. The "__typename" string stored in Type drives all the Is* checks
    /// that select a conversion path.
    /// </summary>
    public sealed class WalletTransaction
    {
        [JsonConstructor]
        public WalletTransaction(TransactionActivity[] activityList, bool isPending, bool success, TransactionFee fee, string hash, DateTime createdAt, int confirmations,
            int blockNumber, string type, string url, string[] errors, ActionLink action, string[] sources)
        {
            // GetStatus reads Errors.Length, so errors must be present.
            Should.NotBeNull(errors, nameof(errors));
            IsPending = isPending;
            Success = success;
            Fee = fee;
            Hash = hash;
            CreatedAt = createdAt;
            Confirmations = confirmations;
            BlockNumber = blockNumber;
            Url = url;
            Type = type;
            Errors = errors;
            // A missing activity list becomes an empty array, so the converter loops need no null
            // check.
            ActivityList = activityList ?? Array.Empty<TransactionActivity>();
            Action = action;
            Sources = sources;
        }

        [JsonPropertyName("__typename")]
        public string Type { get; }

        public bool IsPending { get; }

        public bool Success { get; }

        [JsonPropertyName("explorerUrl")]
        public string Url { get; }

        public TransactionFee Fee { get; }

        public string Hash { get; }

        public DateTime CreatedAt { get; }

        public int Confirmations { get; }

        public int BlockNumber { get; }

        public string[] Errors { get; }

        [JsonPropertyName("activities")]
        public TransactionActivity[] ActivityList { get; }

        public ActionLink Action { get; }

        [JsonPropertyName("relatedAddresses")]
        public string[] Sources { get; }

        /// <summary>
        /// Each Is* property is an exact, case-sensitive comparison of Type against a distinct
        /// constant, so at most one of them is true.
        /// </summary>
        public bool IsTokenMigration => Type == "TokenMigrationTransaction";

        public bool IsSwap => Type == "SwapTransaction";

        public bool IsGeneric => Type == "GenericTransaction";

        public bool IsTransfer => Type == "TransferTransaction";

        public bool IsSale => Type == "SaleTransaction";

        public bool IsList => Type == "ListingTransaction";

        public bool IsBid => Type == "BidTransaction";

        public bool IsMint => Type == "MintTransaction";

        public bool IsCancelled => Type == "CancelledListingTransaction";

        /// <summary>
        /// Checks run in priority order: pending action, then errors, then pending, then the
        /// success flag. For example, a pending transaction that already has errors reports Failed.
        /// </summary>
        public TransactionStatus GetStatus()
        {
            if (Action != null)
                return TransactionStatus.ActionRequired;
            if (Errors.Length != 0)
                return TransactionStatus.Failed;
            if (IsPending)
                return TransactionStatus.Pending;
            if (!Success)
                return TransactionStatus.Failed;
            return TransactionStatus.Success;
        }

        /// <summary>
        /// Parses the fee with the fee's own Decimals, not the coin's. Unsupported coins show a fee
        /// of zero.
        /// </summary>
        public BigDecimal GetFeeAmount(Coin coin)
        {
            if (!coin.Flags.HasFlag(ItemFlags.Unsupported))
                return ValueConverter.ParseAmount(Fee.Amount, Fee.Decimals, true, true, true);
            return BigDecimal.Zero;
        }

        /// <summary>
        /// Returns a shortened form of the first related address that matches the relevant side:
        /// the receiver when incoming, the sender otherwise. Returns null when there are no related
        /// addresses or none matches.
        /// </summary>
        public string GetShortAddress(string from, string to, bool isIncoming)
        {
            if (Sources == null || Sources.Length == 0)
                return null;

            // The builder starts on a 256-char stack buffer and is disposed in finally, whichever
            // path returns.
            var builder = new ValueSpanBuilder<char>(stackalloc char[256]);
            try
            {
                foreach (var source in Sources)
                {
                    // The loop stops at the first match, so at most one shortened address is
                    // appended.
                    if (source == to && isIncoming)
                    {
                        builder.Append(TextUtils.Shorten(to, 6, 4));
                        break;
                    }

                    if (source == from && !isIncoming)
                    {
                        builder.Append(TextUtils.Shorten(from, 6, 4));
                        break;
                    }
                }

                return builder.Length == 0 ? null : builder.ToString();
            }
            finally
            {
                builder.Dispose();
            }
        }
    }

    /// <summary>
    /// The fee as a raw amount string plus its decimal count.
    /// </summary>
    public sealed class TransactionFee
    {
        [JsonConstructor]
        public TransactionFee(string amount, int decimals, FuelTank fuelTank = null)
        {
            Amount = amount;
            Decimals = decimals;
            FuelTank = fuelTank;
        }

        public string Amount { get; }

        public int Decimals { get; }

        public FuelTank FuelTank { get; }

        /// <summary>
        /// Without a fuel tank the refund is the default CoinAmount. With one, the refund is named
        /// after the tank and parsed with the fee's decimals.
        /// </summary>
        public CoinAmount FeeRefund
        {
            get
            {
                if (FuelTank != null)
                    return new CoinAmount(FuelTank.Name, ValueConverter.ParseAmount(FuelTank.Amount, Decimals, true, true, true));
                return default;
            }
        }
    }

    /// <summary>
    /// When present on a transaction, it makes GetStatus return ActionRequired. Its text and link
    /// are also passed into SwapActivity.
    /// </summary>
    public sealed class ActionLink
    {
        [JsonConstructor]
        public ActionLink(string text, string link)
        {
            Text = text;
            Link = link;
        }

        public string Text { get; }

        public string Link { get; }
    }

    /// <summary>
    /// Wrapper around the list of filter strings used by TransactionQuery.
    /// </summary>
    public sealed class FilterList
    {
        [JsonConstructor]
        public FilterList(string[] filters)
        {
            Filters = filters;
        }

        public string[] Filters { get; }
    }

    /// <summary>
    /// Request body for page-number paging, with an optional asset filter.
    /// </summary>
    public sealed class PagedRequest
    {
        [JsonConstructor]
        public PagedRequest(string address, int page, int limit, string asset = null)
        {
            Address = address;
            Page = page;
            Limit = limit;
            Asset = asset;
        }

        public string Address { get; }

        public int Limit { get; }

        public int Page { get; }

        public string Asset { get; }
    }

    /// <summary>
    /// One movement inside a transaction. Its Type string selects transfer, melt, listing, sale or
    /// teleport handling.
    /// </summary>
    public sealed class TransactionActivity
    {
        [JsonConstructor]
        public TransactionActivity(string type, AddressRef toAddress, AddressRef fromAddress, string amount, string coinId, string fromCoinId, string toCoinId, decimal rate,
            string spentAmount, string receivedAmount, bool? isIncoming, bool isRateInverted, string name, string image, decimal? price, AddressRef nominator, Asset asset,
            string assetId)
        {
            Type = type;
            ToAddress = toAddress;
            FromAddress = fromAddress;
            Amount = amount;
            CoinId = coinId;
            FromCoinId = fromCoinId;
            ToCoinId = toCoinId;
            SpentAmount = spentAmount;
            ReceivedAmount = receivedAmount;
            Rate = rate;
            // A missing direction is stored as false. After this constructor IsIncoming always
            // holds a value, so a HasValue check alone cannot detect a missing direction.
            IsIncoming = isIncoming.GetValueOrDefault();
            IsRateInverted = isRateInverted;
            Name = name;
            Image = image;
            Price = price;
            Nominator = nominator;
            Asset = asset;
            AssetId = assetId;
        }

        public string Type { get; }

        public AddressRef ToAddress { get; }

        public AddressRef FromAddress { get; }

        public string Amount { get; }

        public string CoinId { get; }

        public string FromCoinId { get; }

        public string ToCoinId { get; }

        public decimal Rate { get; }

        public string SpentAmount { get; }

        public string ReceivedAmount { get; }

        public bool? IsIncoming { get; }

        public bool IsRateInverted { get; }

        public string Name { get; }

        public string Image { get; }

        public decimal? Price { get; }

        public AddressRef Nominator { get; }

        public Asset Asset { get; }

        public string AssetId { get; }

        public bool IsNonFungibleTransfer => Type == "NonFungibleTransfer";

        public bool IsFungibleTransfer => Type == "FungibleTransfer";

        public bool IsMelt => Type == "Melt";

        public bool IsList => Type == "Listing";

        public bool IsSale => Type == "Sale";

        /// <summary>
        /// The literal "Multiple Addresses" stands in place of a real address, and address
        /// resolution skips that side.
        /// </summary>
        public bool IsFromMultipleAddress => FromAddress != null && FromAddress.Address == "Multiple Addresses";

        public bool IsToMultipleAddress => ToAddress != null && ToAddress.Address == "Multiple Addresses";

        public bool IsTeleport => Type == "TeleportTransfer";

        /// <summary>
        /// Returns zero when the coin is unsupported or the amount is missing. Otherwise it parses
        /// with the coin's decimals.
        /// </summary>
        public BigDecimal GetAmount(Coin coin)
        {
            if (!coin.Flags.HasFlag(ItemFlags.Unsupported) && Amount != null)
                return ValueConverter.ParseAmount(Amount, coin.GetDecimals(), true, true, true);
            return BigDecimal.Zero;
        }

        /// <summary>
        /// Used for swap and migration legs. It returns zero only for unsupported coins and does
        /// not check for a missing amount.
        /// </summary>
        public BigDecimal GetSpentAmount(Coin coin)
        {
            if (!coin.Flags.HasFlag(ItemFlags.Unsupported))
                return ValueConverter.ParseAmount(SpentAmount, coin.GetDecimals(), true, true, true);
            return BigDecimal.Zero;
        }

        public BigDecimal GetReceivedAmount(Coin coin)
        {
            if (!coin.Flags.HasFlag(ItemFlags.Unsupported))
                return ValueConverter.ParseAmount(ReceivedAmount, coin.GetDecimals(), true, true, true);
            return BigDecimal.Zero;
        }

        /// <summary>
        /// Each matching check replaces the previous value, so the result holds a single flag. Melt
        /// wins over NonFungible, which wins over MultipleSenders. Example: a non-fungible transfer
        /// from multiple addresses reports only NonFungible.
        /// </summary>
        public EnumFlags<TransferFlag> GetFlags(Network2 network)
        {
            EnumFlags<TransferFlag> flags = default;
            if (IsFromMultipleAddress)
                flags = TransferFlag.MultipleSenders;
            if (IsNonFungibleTransfer)
                flags = TransferFlag.NonFungible;
            if (IsMelt)
                flags = TransferFlag.Melt;
            return flags;
        }

        /// <summary>
        /// Returns an all-null AddressRef instead of null, so callers can read Address, NetworkId
        /// and Label without null checks.
        /// </summary>
        public AddressRef GetFromAddress()
        {
            return FromAddress ?? new AddressRef(null, null, null, null);
        }

        public AddressRef GetToAddress()
        {
            return ToAddress ?? new AddressRef(null, null, null, null);
        }
    }
}

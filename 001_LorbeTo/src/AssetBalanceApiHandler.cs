/*
 * Looks up balance snapshots for a batch of collectible-balance requests and delivers them to each
 * request's observer. TryInvoke first asks for a job, using a topic resolved for the client. If
 * that first reply does not finish every request and a job id is present, it subscribes to that
 * job's update channel and re-fetches or applies pushed data until all observers complete or the
 * job timeout fires. FetchBalancesAsync resolves coin prices only for networks that still have
 * pending requests, and Build turns the chain payloads into a dictionary keyed by address.
 * UpdateAllSubscriptionsAsync pushes the results to observers and reports whether all of them are
 * complete.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using LorbeTo.Localization;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class AssetBalanceApiHandler : VelvoTix.Api.Interfaces.IApiHandlerComponent<ApiOwner>, VelvoTix.Api.Interfaces.IApiProviderComponent<ApiOwner>
{
    /// <summary>
    /// Returns null when no topic is available, false when no usable job or job id comes back, and
    /// true once the request has been served, either straight from the first reply or through the
    /// subscription.
    /// </summary>
    public async ValueTask<bool?> TryInvoke(BatchApiRequest<CollectibleBalanceRequest, ApiValue> request, ApiOwner client, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var topic = await ApiClient.GetTopicAsync(client, ApiStatus.FetchAssetBalances, null, metadata, cancellationToken).ConfigureAwait(false);
        if (string.IsNullOrEmpty(topic))
            return null;

        var existing = await FetchJobAsync(client, BalanceApiProvider.CreateBatches<CollectibleBalanceRequest, ApiValue>(request.ResultsByKey, null), topic, metadata, cancellationToken).ConfigureAwait(false);
        if (existing is null || existing.IsEmpty())
            return false;

        // A first reply that already completes every observer avoids opening a subscription.
        if (await UpdateAllSubscriptionsAsync(request, existing.Chains, false, metadata, cancellationToken).ConfigureAwait(false))
            return true;

        if (string.IsNullOrEmpty(existing.GetJobId()))
            return false;

        // This keeps the caller's token, because the parameter is replaced below by one that also
        // expires after JobTimeout. The final unsubscribe fetch must still run after that timeout
        // has fired.
        var unsubscribeToken = cancellationToken;
        // The throttle is shared by every ExecuteJobAsync call on this job, both in the message
        // handler and in the loop below. A failed wait makes that call return false instead of
        // fetching.
        var throttle = new AsyncThrottle(400);
        using var linkedCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        try
        {
            linkedCancellationTokenSource.CancelAfter(BalanceApiProvider.JobTimeout);
            // The handler lambda captures this variable, so from here on it sees the linked token
            // and stops acting on messages after the timeout or cancellation.
            cancellationToken = linkedCancellationTokenSource.Token;
            using var subscription = await ApiClient.SubscribeAsync(client, "job." + existing.GetJobId(), "asset-balances.updated", async (_, message) =>
            {
                try
                {
                    if (cancellationToken.IsCancellationRequested)
                        return;

                    var socketData = JsonSerializer.Deserialize<ChainUpdate>(message, JsonTypeRegistry.GetDefault().Options);
                    if (socketData is null)
                        return;

                    // An "updated" message without addresses only signals a change, so the job is
                    // fetched again. A message with addresses is applied directly without another
                    // request.
                    if (socketData.Type == "updated")
                    {
                        if (socketData.Addresses is null)
                            await ExecuteJobAsync(client, topic, request, existing.GetJobId(), throttle, false, metadata, cancellationToken).ConfigureAwait(false);
                        else
                            await UpdateAllSubscriptionsAsync(request, socketData, false, metadata, cancellationToken).ConfigureAwait(false);
                        return;
                    }

                    // Errors are scoped to one chain: only requests whose network id equals the
                    // message's chain receive the exception. A missing message falls back to the
                    // generic localized error text.
                    if (socketData.Type == "error")
                    {
                        foreach (var chainRequest in request.ResultsByKey)
                        {
                            if (chainRequest.Key.Address.Network.Id == socketData.Chain)
                                chainRequest.Value.OnException(new SuppressibleException(ClaimRequestKey.RetryData, socketData.Message ?? I18n.ApiErrorRaw));
                        }

                        return;
                    }

                    if (socketData.Type != "unsubscribe")
                        return;

                    // On "unsubscribe", the fetch uses replaceMissingWithNull, so observers absent
                    // from the final data are set empty rather than left waiting. It runs on the
                    // caller's token so the job timeout does not stop it.
                    await ExecuteJobAsync(client, topic, request, existing.GetJobId(), throttle, true, metadata, unsubscribeToken).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    // Once the request has timed out or been cancelled, late failures are dropped
                    // instead of being reported to observers.
                    if (!cancellationToken.IsCancellationRequested)
                    {
                        foreach (var chainRequest in request.ResultsByKey)
                        {
                            chainRequest.Value.OnException(e);
                        }
                    }
                }
            }, metadata, cancellationToken).ConfigureAwait(false);

            // If this initial fetch does not complete every observer, the method waits on each
            // observer in turn, and the subscription handler fills them in. These waits end at the
            // latest when the linked token expires.
            if (subscription.IsInitialized && !await ExecuteJobAsync(client, topic, request, existing.GetJobId(), throttle, false, metadata, cancellationToken).ConfigureAwait(false))
            {
                foreach (var requestItem in request.ResultsByKey)
                {
                    await ShellRefreshHelper.AwaitSafe(requestItem.Value.WaitAsync(cancellationToken)).ConfigureAwait(false);
                }
            }

            // This case means the job timeout fired while the caller was still waiting. One last
            // fetch with replaceMissingWithNull settles every observer that is still pending.
            if (cancellationToken.IsCancellationRequested && !unsubscribeToken.IsCancellationRequested)
                await ExecuteJobAsync(client, topic, request, existing.GetJobId(), throttle, true, metadata, unsubscribeToken).ConfigureAwait(false);

            await linkedCancellationTokenSource.CancelAsync().ConfigureAwait(false);
            return true;
        }
        finally
        {
            // The token is cancelled again in finally so that a handler callback arriving during
            // or after an exception is ignored.
            linkedCancellationTokenSource.Cancel();
        }
    }

    /// <summary>
    /// The caller owns the returned dictionary and must dispose it. The temporary pooled
    /// collections are disposed in reverse order of creation, even on failure.
    /// </summary>
    private static async Task<PooledDictionarySlim<ItemKey, ApiValue>> FetchBalancesAsync(BatchApiRequest<CollectibleBalanceRequest, ApiValue> request, ItemOrArray<ChainUpdate> chains, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var networksById = new PooledDictionarySlim<string, Network2>();
        try
        {
            foreach (var requestsEntry in request.ResultsByKey)
            {
                // Only networks that still have incomplete requests are kept. Chains for other
                // networks therefore add neither coin lookups nor balances.
                if (!requestsEntry.Value.IsCompleted())
                    networksById.GetOrAddValueRef(requestsEntry.Key.Address.Network.Id) = requestsEntry.Key.Address.Network;
            }

            var coinIds = new PooledListSlim<ItemKey>();
            try
            {
                foreach (var chain in chains)
                {
                    foreach (var addr in chain.Addresses)
                    {
                        if (addr.CoinId is not null && networksById.TryGetValue(chain.Chain, out var network))
                            coinIds.Add(new ItemKey(addr.CoinId, network));
                    }
                }

                var coins = await ApiClient.GetCoinsAsync(IDordelixService<ApiContext>.Instance, (PooledReadOnlyList<ItemKey>)coinIds, metadata, cancellationToken).ConfigureAwait(false);
                try
                {
                    return Build(chains, networksById, coins);
                }
                finally
                {
                    coins.Dispose();
                }
            }
            finally
            {
                coinIds.Dispose();
            }
        }
        finally
        {
            networksById.Dispose();
        }
    }

    /// <summary>
    /// Entries are keyed by the reported address on the chain's network. If the same address
    /// appears twice, the later entry overwrites the earlier one. Price data is attached only when
    /// a coin id and a floor price are both present and the coin was returned by the lookup. For
    /// example, an entry with a floor price but no matching coin yields just its asset count, with
    /// null coin and price.
    /// </summary>
    private static PooledDictionarySlim<ItemKey, ApiValue> Build(ItemOrArray<ChainUpdate> chains, PooledDictionarySlim<string, Network2> networksById, PooledReadOnlyDictionarySlim<ItemKey, Coin> coins)
    {
        var balances = new PooledDictionarySlim<ItemKey, ApiValue>(ItemKeyComparer.Instance);
        try
        {
            foreach (var chain in chains)
            {
                foreach (var addr in chain.Addresses)
                {
                    if (!networksById.TryGetValue(chain.Chain, out var network))
                        continue;

                    var key = new ItemKey(addr.Address, network);
                    ref var dest = ref balances.GetOrAddValueRef(key);
                    if (addr is { CoinId: not null, FloorPrice: not null } && coins.TryGetValue(new ItemKey(addr.CoinId, network), out var coin))
                    {
                        dest = new ApiValue(addr.TotalAssets, coin, ValueConverter.ConvertPrice(addr.FloorPrice, coin.GetRate(), true, true, true));
                    }
                    else
                    {
                        dest = new ApiValue(addr.TotalAssets, null, null);
                    }
                }
            }

            return balances;
        }
        catch
        {
            // The dictionary is returned to the caller only on success, so it has to be released
            // here if an exception escapes.
            balances.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Returns false when the throttle refuses the call or the job reply is missing or empty.
    /// Returns true when no batches remain to request, or when the update completes all observers.
    /// </summary>
    private async Task<bool> ExecuteJobAsync(ApiOwner client, string topic, BatchApiRequest<CollectibleBalanceRequest, ApiValue> request, string? jobId, AsyncThrottle? throttle, bool replaceMissingWithNull, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (throttle != null && !await throttle.WaitAsync(cancellationToken).ConfigureAwait(false))
            return false;

        var requests = BalanceApiProvider.CreateBatches<CollectibleBalanceRequest, ApiValue>(request.ResultsByKey, jobId);
        // No batches left means there is nothing to request, which counts as completion.
        if (requests.IsEmpty())
            return true;

        var job = await FetchJobAsync(client, requests, topic, metadata, cancellationToken).ConfigureAwait(false);
        return job != null && !job.IsEmpty() && await UpdateAllSubscriptionsAsync(request, job.Chains, replaceMissingWithNull, metadata, cancellationToken).ConfigureAwait(false);
    }

    private async Task<bool> UpdateAllSubscriptionsAsync(BatchApiRequest<CollectibleBalanceRequest, ApiValue> request, ItemOrArray<ChainUpdate> socketChains, bool replaceMissingWithNull, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // An empty chain list yields false without touching observers, so callers treat it as "not
        // finished".
        if (socketChains.Count == 0)
            return false;

        var allCompleted = true;
        var balances = await FetchBalancesAsync(request, socketChains, metadata, cancellationToken).ConfigureAwait(false);
        try
        {
            // For example, with three requests of which two addresses appear in the balances: with
            // replaceMissingWithNull false, the third observer stays incomplete and the method
            // returns false. With true, it is set empty, and the result depends only on whether
            // all three observers now report completion.
            foreach (var (address, observer) in request.ResultsByKey)
            {
                if (balances.TryGetValue(address.Address.Id, out var balance))
                    observer.OnNext(balance);
                else if (replaceMissingWithNull)
                    observer.SetEmpty();

                if (!observer.IsCompleted())
                    allCompleted = false;
            }

            return allCompleted;
        }
        finally
        {
            balances.Dispose();
        }
    }

    public sealed class JobSubscription
    {
        [JsonConstructor]
        public JobSubscription(BalanceApiProvider.JobInfo? job, ChainUpdate[] chains)
        {
            VelvoTix.Should.NotBeNull(chains);

            this.Job = job;
            this.Chains = chains;
        }

        public BalanceApiProvider.JobInfo? Job { get; }

        public ChainUpdate[] Chains { get; }

        public string? GetJobId()
        {
            return Job?.Id;
        }

        /// <summary>
        /// A subscription counts as empty only when both the job info and the chain list are null.
        /// </summary>
        public bool IsEmpty()
        {
            return Job is null && Chains is null;
        }
    }

    [method: JsonConstructor]
    public sealed class AssetEntry(string? address, int? totalAssets, string? floorPrice, string? coinId)
    {
        public string? Address { get; } = address;

        public int? TotalAssets { get; } = totalAssets;

        public string? FloorPrice { get; } = floorPrice;

        public string? CoinId { get; } = coinId;
    }

    [method: JsonConstructor]
    public sealed class ChainUpdate(string? type, string? chain, AssetEntry[]? addresses, string? message)
    {
        public string? Type { get; } = type;

        public string? Chain { get; } = chain;

        public AssetEntry[]? Addresses { get; } = addresses;

        public string? Message { get; } = message;
    }
}

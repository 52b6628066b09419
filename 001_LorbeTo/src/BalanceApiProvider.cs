/*
 * Loads token balances for a batch of address requests from a remote balance API. Pending
 * addresses are grouped by network into a subscription batch, a job is fetched, and each request's
 * result is resolved from the chains returned. When the first fetch leaves requests open and a job
 * id exists, it subscribes to that job's "balances.updated" events, so pushed messages can load
 * more balances, trigger refetches or fail requests per chain within a 45-second limit. Balance
 * messages become ApiItem lists by looking up coin metadata for each reported balance id and
 * converting raw amount strings to big decimals. Pooled collections are disposed in finally
 * blocks, and lists no request takes are disposed as well.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class BalanceApiProvider : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>
{
    #region Fields

    /// <summary>
    /// Caps the whole subscription phase of TryInvoke; when it expires, the linked token ends the
    /// waits and a final fetch runs on the caller's token.
    /// </summary>
    private static readonly TimeSpan RequestTimeout = TimeSpan.FromSeconds(45);

    #endregion

    #region Methods

    /// <summary>
    /// Groups the addresses of requests not yet completed by network id, skipping duplicate
    /// addresses within a network. Example: three open requests, two on network "a" with the same
    /// address and one on "b", give two NetworkAddresses entries, "a" with one address and "b" with
    /// one. Returns default when every request is already completed, so callers check IsEmpty on
    /// the result.
    /// </summary>
    public static SubscriptionBatch CreateBatches<T, TResponse>(PooledReadOnlyDictionarySlim<T, CoinState<TResponse>> requests, string? jobId)
        where T : IAddressRequest
    {
        // Scratch map only: its lists are cast into the result, and the map itself is disposed in
        // the finally.
        PooledDictionarySlim<string, PooledItemOrList<string>> subscriptions = new(requests.Count, null);
        try
        {
            foreach (var (request, state) in requests)
            {
                if (state.IsCompleted())
                    continue;

                // GetOrAddValueRef returns a ref, so Add mutates the stored list value in place
                // instead of a copy.
                ref var list = ref subscriptions.GetOrAddValueRef(request.Address.Network.Id);
                if (!list.Contains(request.Address.Value))
                    list.Add(request.Address.Value);
            }

            if (subscriptions.Count == 0)
                return default;

            var addresses = new PooledItemOrList<NetworkAddresses>(subscriptions.Count);
            foreach (var (networkId, list) in subscriptions)
                addresses.Add(new NetworkAddresses(networkId, (PooledReadOnlyList<string>)list));

            return new SubscriptionBatch((PooledReadOnlyList<NetworkAddresses>)addresses, jobId);
        }
        finally
        {
            subscriptions.Dispose();
        }
    }

    /// <summary>
    /// Returns null when no token is available, and false when the first fetch yields nothing or
    /// leaves requests open with no job id to subscribe to. Returns true once the first load
    /// completes every request, or once the subscription phase has finished; that second true does
    /// not by itself mean every request has a result.
    /// </summary>
    public async ValueTask<bool?> TryInvoke(BatchApiRequest<BalanceRequest2, PooledReadOnlyList<ApiItem>> request, ApiOwner provider,
        IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var token = await ApiClient.GetTokenAsync(provider, ApiStatus.Balances, null, metadata, cancellationToken).ConfigureAwait(false);
        if (string.IsNullOrEmpty(token))
            return null;

        var jobChains = await FetchJobAsync(provider, CreateBatches(request.ResultsByKey, null), token, metadata, cancellationToken).ConfigureAwait(false);
        if (jobChains == null || jobChains.IsEmpty())
            return false;

        // The first load is not final, so addresses missing from the response stay open for the
        // subscription instead of being set empty.
        if (await LoadBalancesAsync(request, jobChains.Chains, false, metadata, cancellationToken).ConfigureAwait(false))
            return true;

        if (string.IsNullOrEmpty(jobChains.GetJobId()))
            return false;

        var originalToken = cancellationToken;
        // One throttle is shared by every fetch in this call, including those started from
        // HandleMessage; when WaitAsync declines, FetchBalancesAsync reports false.
        var throttle = new RequestThrottle(400);
        // The linked source cancels on either the caller's token or RequestTimeout; originalToken
        // keeps the caller's token so that a timeout can be told apart from caller cancellation.
        using var cancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        try
        {
            cancellation.CancelAfter(RequestTimeout);
            cancellationToken = cancellation.Token;
            // HandleMessage captures the cancellationToken variable, which already holds the
            // linked token here, so handler fetches also stop on the timeout.
            var subscription = await ApiClient.SubscribeAsync(provider, $"job.{jobChains.GetJobId()}", "balances.updated", HandleMessage, metadata, cancellationToken).ConfigureAwait(false);
            try
            {
                // A false fetch result means some requests are still open, so this waits on each
                // one until pushed messages complete it or the 45-second timeout cancels the wait;
                // cancellation is swallowed so the final fetch below can still run, and a request
                // failed by its chain's error is its own, so the other chains keep waiting.
                if (subscription.IsInitialized &&
                    !await FetchBalancesAsync(provider, token, request, jobChains.GetJobId(), throttle, false, metadata, cancellationToken).ConfigureAwait(false))
                {
                    foreach (var item in request.ResultsByKey)
                        await ShellRefreshHelper.AwaitSafe(item.Value.WaitAsync(cancellationToken)).ConfigureAwait(false);
                }

                // Runs only when the timeout, not the caller, ended the wait: with isFinal set,
                // the final fetch sets empty the requests that the API still does not report.
                if (cancellationToken.IsCancellationRequested && !originalToken.IsCancellationRequested)
                    await FetchBalancesAsync(provider, token, request, jobChains.GetJobId(), throttle, true, metadata, originalToken).ConfigureAwait(false);

                // Cancelling before returning means handler messages that arrive late see
                // cancellation, and their exceptions no longer fail requests.
                await cancellation.CancelAsync().ConfigureAwait(false);
                return true;
            }
            finally
            {
                subscription.Dispose();
            }
        }
        finally
        {
            // Cancels again on every exit, including exceptions, before the using disposes the
            // source.
            cancellation.Cancel();
        }

        // Dispatches pushed messages by type. An "updated" message with addresses is loaded
        // directly, and one without addresses triggers a throttled refetch. An "error" message
        // fails only the requests on its chain, and "unsubscribe" runs a final fetch on the
        // caller's token. Any exception fails all requests unless the linked token is already
        // cancelled.
        async void HandleMessage(string eventName, string message)
        {
            try
            {
                var response = JsonSerializer.Deserialize<ResponseMessage>(message, JsonTypeRegistry.Get().SerializerOptions);
                if (response == null)
                    return;

                if (response.Type == "updated")
                {
                    if (response.Addresses == null)
                        await FetchBalancesAsync(provider, token, request, jobChains.GetJobId(), throttle, false, metadata, cancellationToken).ConfigureAwait(false);
                    else
                        await LoadBalancesAsync(request, response, false, metadata, cancellationToken).ConfigureAwait(false);
                }
                else if (response.Type == "error")
                {
                    foreach (var item in request.ResultsByKey)
                    {
                        if (item.Key.Address.Network.Id == response.Chain)
                            item.Value.TrySetException(new SuppressibleException(ClaimRequestKey.ApiError, response.Message ?? I18n.ApiErrorRaw));
                    }
                }
                else if (response.Type == "unsubscribe")
                    await FetchBalancesAsync(provider, token, request, jobChains.GetJobId(), throttle, true, metadata, originalToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                if (!cancellationToken.IsCancellationRequested)
                {
                    foreach (var item in request.ResultsByKey)
                        item.Value.TrySetException(e);
                }
            }
        }
    }

    /// <summary>
    /// Maps the network ids of still-open requests to their networks, and collects an ItemKey for
    /// every balance id reported on those networks. It loads coin metadata for all of them in one
    /// call and passes that to BuildBalances. Balances on networks with no open request are
    /// dropped.
    /// </summary>
    private static async Task<PooledDictionarySlim<ItemKey, PooledItemOrList<ApiItem>>> BuildBalancesAsync(BatchApiRequest<BalanceRequest2, PooledReadOnlyList<ApiItem>> request,
        ItemOrArray<ResponseMessage> messages, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var networks = new PooledDictionarySlim<string, Network2>();
        try
        {
            foreach (var item in request.ResultsByKey)
            {
                if (item.Value.IsCompleted())
                    continue;

                // A later request on the same network overwrites the entry with its own Network2
                // value.
                networks.GetOrAddValueRef(item.Key.Address.Network.Id) = item.Key.Address.Network;
            }

            var coinKeys = new PooledListSlim<ItemKey>();
            try
            {
                foreach (var message in messages)
                {
                    // Callers must pass messages whose Addresses is set; HandleMessage sends
                    // messages without addresses to a refetch instead.
                    foreach (var address in message.Addresses!)
                    {
                        foreach (var balance in address.Balances)
                        {
                            if (networks.TryGetValue(message.Chain, out var network))
                                coinKeys.Add(new ItemKey(balance.Id, network));
                        }
                    }
                }

                var coins = await ApiClient.GetCoinsAsync(IDordelixService<ApiContext>.Instance, (PooledReadOnlyList<ItemKey>)coinKeys, metadata, cancellationToken).ConfigureAwait(false);
                try
                {
                    return BuildBalances(messages, networks, coins);
                }
                finally
                {
                    coins.Dispose();
                }
            }
            finally
            {
                coinKeys.Dispose();
            }
        }
        finally
        {
            networks.Dispose();
        }
    }

    /// <summary>
    /// Builds one ApiItem list per address, keyed by an ItemKey of address and network under
    /// ItemKeyComparer, and skips balances whose coin was not found. The caller owns the returned
    /// map and every list in it.
    /// </summary>
    private static PooledDictionarySlim<ItemKey, PooledItemOrList<ApiItem>> BuildBalances(ItemOrArray<ResponseMessage> messages, PooledDictionarySlim<string, Network2> networks,
        PooledReadOnlyDictionarySlim<ItemKey, Coin> coins)
    {
        var result = new PooledDictionarySlim<ItemKey, PooledItemOrList<ApiItem>>(ItemKeyComparer.Instance);
        try
        {
            foreach (var message in messages)
            {
                foreach (var address in message.Addresses!)
                {
                    if (!networks.TryGetValue(message.Chain, out var network))
                        continue;

                    // An address present in a message gets an entry even when none of its balances
                    // match a coin, so its request resolves to an empty list rather than staying
                    // open.
                    ref var items = ref result.GetOrAddValueRef(new ItemKey(address.Address, network));
                    // On networks flagged HidePrice, every item gets a null price.
                    var hidePrice = ApiRequestChecks.HasFlag(network, NetworkFlags.HidePrice);
                    foreach (var balance in address.Balances)
                    {
                        if (!coins.TryGetValue(new ItemKey(balance.Id, network), out var coin))
                            continue;

                        var decimals = coin.GetDecimals();
                        // Both amounts use the coin's decimals; the display amount falls back to
                        // the raw balance when DisplayBalance is absent.
                        items.Add(new ApiItem(coin, ValueConverter.ToBigDecimal(balance.Balance, decimals, true, true, true), hidePrice ? null : balance.Price,
                            ValueConverter.ToBigDecimal(balance.DisplayBalance ?? balance.Balance, decimals, true, true, true)));
                    }
                }
            }

            return result;
        }
        catch
        {
            foreach (var item in result)
                item.Value.Dispose();
            result.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Waits on the throttle, builds a batch of the open requests carrying the job id, fetches the
    /// job and loads its chains. Returns true when nothing is left to fetch or the load completed
    /// every request. Returns false when the throttle declined, the fetch returned nothing, or
    /// requests remain open.
    /// </summary>
    private async Task<bool> FetchBalancesAsync(ApiOwner provider, string token, BatchApiRequest<BalanceRequest2, PooledReadOnlyList<ApiItem>> request, string? jobId,
        RequestThrottle? throttle, bool isFinal, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        if (throttle != null && !await throttle.WaitAsync(cancellationToken).ConfigureAwait(false))
            return false;

        var batch = CreateBatches(request.ResultsByKey, jobId);
        if (batch.IsEmpty())
            return true;

        var jobChains = await FetchJobAsync(provider, batch, token, metadata, cancellationToken).ConfigureAwait(false);
        return jobChains != null && !jobChains.IsEmpty() &&
               await LoadBalancesAsync(request, jobChains.Chains, isFinal, metadata, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Hands each request the list built for its address, and disposes a list the request refuses
    /// because it has already completed. With isFinal set, requests missing from the response are
    /// set empty. Returns whether every request is complete afterwards; zero messages return false
    /// without touching any request.
    /// </summary>
    private static async Task<bool> LoadBalancesAsync(BatchApiRequest<BalanceRequest2, PooledReadOnlyList<ApiItem>> request, ItemOrArray<ResponseMessage> messages, bool isFinal,
        IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        if (messages.Count == 0)
            return false;

        var isCompleted = true;
        var balances = await BuildBalancesAsync(request, messages, metadata, cancellationToken).ConfigureAwait(false);
        try
        {
            foreach (var (key, state) in request.ResultsByKey)
            {
                // Remove takes the list out of the map and so transfers its ownership, leaving
                // only unclaimed lists for the finally below to dispose.
                if (balances.Remove(key.Address.Id, out var items))
                {
                    if (!state.TrySetResult((PooledReadOnlyList<ApiItem>)items))
                        items.Dispose();
                }
                else if (isFinal)
                    state.TrySetEmpty();

                if (!state.IsCompleted())
                    isCompleted = false;
            }
        }
        finally
        {
            foreach (var item in balances)
                item.Value.Dispose();
            balances.Dispose();
        }

        return isCompleted;
    }

    #endregion

    #region Nested types

    /// <summary>
    /// One chain's payload, used both for pushed messages and for each entry of JobChains.Chains.
    /// Type selects the handling in HandleMessage, Chain is matched against network ids, and
    /// Message carries the error text of "error" messages.
    /// </summary>
    public sealed class ResponseMessage
    {
        [JsonConstructor]
        public ResponseMessage(string type, string chain, AddressBalances[] addresses, string message)
        {
            Type = type;
            Chain = chain;
            Addresses = addresses;
            Message = message;
        }

        public string Type { get; }

        public string Chain { get; }

        public AddressBalances[]? Addresses { get; }

        public string? Message { get; }
    }

    public readonly partial struct SubscriptionBatch : IDisposable
    {
        /// <summary>
        /// Holds per-network address lists and an optional job id; the default value returned by
        /// CreateBatches is what IsEmpty detects when no request is open.
        /// </summary>
        public SubscriptionBatch(PooledReadOnlyList<NetworkAddresses> addresses, string? jobId)
        {
            Addresses = addresses;
            JobId = jobId;
        }

        public PooledReadOnlyList<NetworkAddresses> Addresses { get; }

        public string? JobId { get; }
    }

    public sealed class JobInfo
    {
        [JsonConstructor]
        public JobInfo(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }

    /// <summary>
    /// Result of a job fetch: GetJobId yields the id used for the subscription topic and for later
    /// fetches, or null when Job is absent.
    /// </summary>
    public sealed class JobChains
    {
        [JsonConstructor]
        public JobChains(JobInfo job, ResponseMessage[] chains)
        {
            Should.NotBeNull(chains, nameof(chains));
            Job = job;
            Chains = chains;
        }

        public JobInfo? Job { get; }

        public ResponseMessage[] Chains { get; }

        public string? GetJobId()
        {
            return Job?.Id;
        }

        public bool IsEmpty()
        {
            return Job == null && Chains == null;
        }
    }

    /// <summary>
    /// Balance and DisplayBalance are raw amount strings that BuildBalances converts with the
    /// coin's decimals; Id is matched against coin metadata per network.
    /// </summary>
    public sealed class BalanceEntry
    {
        [JsonConstructor]
        public BalanceEntry(string id, string balance, string displayBalance, decimal? price)
        {
            Should.NotBeNull(id, nameof(id));
            Id = id;
            Balance = balance;
            DisplayBalance = displayBalance;
            Price = price;
        }

        public string Id { get; }

        public string Balance { get; }

        public string? DisplayBalance { get; }

        public decimal? Price { get; }
    }

    /// <summary>
    /// Holds all balances reported for one address on the chain of the enclosing ResponseMessage.
    /// </summary>
    public sealed class AddressBalances
    {
        [JsonConstructor]
        public AddressBalances(string address, BalanceEntry[] balances)
        {
            Address = address;
            Balances = balances;
        }

        public string Address { get; }

        public BalanceEntry[] Balances { get; }
    }

    #endregion
}

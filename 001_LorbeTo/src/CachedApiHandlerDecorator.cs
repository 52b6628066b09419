using System;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class CachedApiHandlerDecorator :
    IApiHandlerDecorator<ApiContext, ApiProviderRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>>,
    ISingleAttachableDecorator<ApiContext, IApiProviderComponent<ApiContext>, ApiProviderRequest>,
    IHasPriority
{
    /// <summary>
    /// Coin data is reloaded once it is more than fifteen minutes old, so a read shortly after a
    /// load reuses the cache.
    /// </summary>
    private static readonly TimeSpan CacheLifetime = TimeSpan.FromMinutes(15);

    private DateTime _lastUpdate;
    private Task? _loadTask;
    private DictionarySlim<ItemKey, Coin> _coins;

    public ApiProviderDecoratedComponents<ApiContext, ApiProviderRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>> Components { get; set; }

    public int Priority => 1000;

    public ApiContext Owner { get; set; } = null!;

    /// <summary>
    /// True before the first load, since the default value lies far in the past.
    /// </summary>
    private bool IsExpired() => DateTime.UtcNow - _lastUpdate > CacheLifetime;

    private Task GetOrStartLoadAsync(ApiContext context, bool force)
    {
        lock (this)
        {
            // Callers arriving during a reload share the same task; a new load starts only when
            // none is running or the last one finished.
            if (_loadTask == null || _loadTask.IsCompleted)
                _loadTask = LoadAsync(context, force, null);
            return _loadTask;
        }
    }

    /// <summary>
    /// Answers from the cache; an expired cache is loaded again first. The answer is a snapshot of
    /// the cache, or of the coins of the request's keys that it holds, which the caller may keep or
    /// dispose.
    /// </summary>
    public async ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> TryInvoke(ApiProviderRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (IsExpired())
            await GetOrStartLoadAsync(owner, !_coins.IsInitialized).ConfigureAwait(false);
        var coins = _coins;
        if (request.Filter.IsEmpty)
            return new PooledReadOnlyDictionarySlim<ItemKey, Coin>(coins);

        var result = new DictionarySlim<ItemKey, Coin>(request.Filter.Count);
        foreach (var key in request.Filter)
        {
            if (coins.TryGetValue(key, out var coin))
                result.GetOrAddValueRef(key) = coin;
        }

        return new PooledReadOnlyDictionarySlim<ItemKey, Coin>(result);
    }

    /// <summary>
    /// Asks the decorated components for the coins and keeps a copy of their answer. An empty answer
    /// replaces the cache only when forced (nothing is cached yet); otherwise the old coins stay
    /// and the next read tries again.
    /// </summary>
    private async Task LoadAsync(ApiContext context, bool force, IReadOnlyMetadataContext? metadata)
    {
        var coins = await Components.TryInvoke(ApiProviderRequest.Instance, context, metadata, default).ConfigureAwait(false);
        try
        {
            if (coins.IsEmpty && !force)
                return;

            var copy = new DictionarySlim<ItemKey, Coin>(coins.Count);
            foreach (var coin in coins)
                copy.GetOrAddValueRef(coin.Key) = coin.Value;
            _coins = copy;
            _lastUpdate = DateTime.UtcNow;
        }
        finally
        {
            coins.Dispose();
        }
    }
}

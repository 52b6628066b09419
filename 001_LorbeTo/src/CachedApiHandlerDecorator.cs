using System;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;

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
}

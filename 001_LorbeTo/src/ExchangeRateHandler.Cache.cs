using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class ExchangeRateHandler
{
    private const string CacheGroupId = "exchange_rates";

    /// <summary>
    /// The stored rates: a key-value group of the storage service, one rate per currency id, as
    /// invariant text.
    /// </summary>
    private static async ValueTask<CacheGroup> GetCacheGroupAsync(CancellationToken cancellationToken) =>
        (CacheGroup)await IDordelixService<HandlerTarget>.Instance
            .Invoke<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>(new TypeRequest(typeof(CacheGroup), ApiFeature.Accounts, CacheGroupId), null, cancellationToken)
            .ConfigureAwait(false);
}

/*
 * Turns a provider into handlers for three API request kinds. A provider request returns a pooled
 * dictionary of coins built from the provider's items. Action and query requests run against the
 * provider inside a write session. Every handler first awaits GetProviderAsync with the call's
 * metadata and token. Each public TryInvoke returns the ValueTask of a local async function that
 * captures the options, metadata and token. The returned coin dictionary then belongs to the
 * caller.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApiHandlerProviderComponent : IHasPriority,
    IApiHandlerComponent<ApiContext, ApiProviderRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>>, ISupportApiHandlerComponent<ApiContext, ApiProviderRequest>,
    IApiHandlerComponent<ApiContext, ApiActionRequest, ValueTask<bool?>>, ISupportApiHandlerComponent<ApiContext, ApiActionRequest>,
    IApiHandlerComponent<ApiContext, ApiQueryRequest, ValueTask<bool?>>, ISupportApiHandlerComponent<ApiContext, ApiQueryRequest>
{
    public int Priority { get; } = 0;

    public ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> TryInvoke(ApiProviderRequest options, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        return Api_GetCoinsAsync(context);

        async ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> Api_GetCoinsAsync(ApiContext context)
        {
            var provider = await GetProviderAsync(metadata, token).ConfigureAwait(false);
            var items = await provider.GetItemsAsync(options.Filter, token).ConfigureAwait(false);
            // The item count sets the capacity as an upper bound, since skipped items leave the
            // dictionary with fewer entries.
            var builder = new PooledDictionarySlim<ItemKey, Coin>(items.Count);
            try
            {
                foreach (var item in items)
                {
                    // An item whose network lookup returns null is dropped, so three items with
                    // one unknown network yield two coins.
                    var network = await ApiClient.GetNetworkAsync(context, item.Key.NetworkId, metadata, token).ConfigureAwait(false);
                    if (network == null)
                        continue;

                    // The token flag picks the branch: token items are built by ApiClient and may
                    // come back null, while the others become a CryptoCurrency directly.
                    var flags = new EnumFlags<ItemFlags>(item.Flags);
                    if (flags.HasFlag(ItemFlags.Token))
                    {
                        var coin = await ApiClient.CreateTokenCoinAsync(context, network, item, metadata, token).ConfigureAwait(false);
                        if (coin != null)
                            builder.GetOrAddValueRef(coin.Id) = coin;
                    }
                    else
                    {
                        var currency = new CryptoCurrency(network, item.Key.Id, item.Name, item.Decimals, item.Address, item.IconUrl, item.Order, flags);
                        builder.GetOrAddValueRef(currency.Id) = currency;
                    }
                }

                // On success the builder passes to the caller, so it is not disposed here. The
                // catch disposes it only when the loop throws, then rethrows.
                return builder;
            }
            catch
            {
                builder.Dispose();
                throw;
            }
            finally
            {
                // The item collection is disposed on both paths, after the loop has read every
                // item or failed.
                items.Dispose();
            }
        }
    }

    public ValueTask<bool?> TryInvoke(ApiActionRequest options, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        return Api_ExecuteActionAsync();

        async ValueTask<bool?> Api_ExecuteActionAsync()
        {
            var provider = await GetProviderAsync(metadata, token).ConfigureAwait(false);
            var session = await ApiClient.GetSessionFactory(IDordelixService<ApiContext2>.Instance, metadata).OpenSessionAsync(ApiFeature.Write, metadata, token).ConfigureAwait(false);
            try
            {
                await provider.ExecuteAsync(options.Action, options.Parameters, token).ConfigureAwait(false);
                // Commit runs only after ExecuteAsync completes. If ExecuteAsync throws, the
                // commit is skipped and the finally still disposes the session.
                await session.CommitAsync(token).ConfigureAwait(false);
                return true;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }
    }

    public ValueTask<bool?> TryInvoke(ApiQueryRequest options, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        return Api_ExecuteQueryAsync();

        async ValueTask<bool?> Api_ExecuteQueryAsync()
        {
            var provider = await GetProviderAsync(metadata, token).ConfigureAwait(false);
            var session = await ApiClient.GetSessionFactory(IDordelixService<ApiContext2>.Instance, metadata).OpenSessionAsync(ApiFeature.Write, metadata, token).ConfigureAwait(false);
            try
            {
                // This follows the same sequence as the action handler but passes only the query.
                // A failure skips the commit and propagates instead of returning a value.
                await provider.ExecuteAsync(options.Query, token).ConfigureAwait(false);
                await session.CommitAsync(token).ConfigureAwait(false);
                return true;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }
    }
}

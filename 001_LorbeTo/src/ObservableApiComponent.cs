/*
 * Keeps the wallet list in memory and loads it from the registry once, the first time a request
 * needs it. Requests for the wallet list return that same observable list after the load finishes.
 * Removal of a wallet runs inside an API session, so the list change can be undone on rollback and
 * the wallet is only disposed on commit.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ObservableApiComponent : IApiHandlerComponent<ApiContext>, IApiProviderComponent<ApiContext>, ISupportApiHandlerComponent<ApiContext, GetWalletsRequest>, IApiHandlerComponent<ApiContext, GetWalletsRequest, ValueTask<IReadOnlyObservableCollection<Wallet>>>
{
    #region Fields

    /// <summary>
    /// Null until the first load; EnsureLoadedAsync reuses it unless it has faulted.
    /// </summary>
    private Task? loadTask;
    private readonly ObservableList<Wallet> observableItems;

    #endregion

    #region Constructors

    public ObservableApiComponent()
    {
        observableItems = new ObservableList<Wallet>();
    }

    #endregion

    #region Implementation of interfaces

    public async ValueTask<IReadOnlyObservableCollection<Wallet>> TryInvoke(GetWalletsRequest request, ApiContext context, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        await EnsureLoadedAsync(context).ConfigureAwait(false);
        return observableItems;
    }

    #endregion

    /// <summary>
    /// Returns null if the wallet is not in the loaded list. Otherwise, inside a Wallets and
    /// Accounts session, it unloads the wallet, removes its feature data and registry entry, drops
    /// it from the list, and returns it after commit.
    /// </summary>
    public async ValueTask<Wallet?> TryInvoke(WalletSyncRequest request, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        await EnsureLoadedAsync(context).ConfigureAwait(false);
        var apiContext = IDordelixService<ApiContext2>.Instance;
        var wallet = request.Wallet;
        var registry = await GetRegistryAsync(metadata, cancellationToken).ConfigureAwait(false);
        if (!observableItems.Contains(wallet))
            return null;

        await using var session = await ApiClient.GetSessionProvider(apiContext, null)
            .BeginSessionAsync(ApiFeature.Wallets | ApiFeature.Accounts, metadata, cancellationToken).ConfigureAwait(false);
        await ApiClient.UnloadWalletAsync(wallet, metadata, cancellationToken).ConfigureAwait(false);
        await ApiClient.RemoveFeatureDataAsync(apiContext, ApiFeature.Wallets, wallet.Id, metadata, cancellationToken).ConfigureAwait(false);
        await registry.RemoveAsync(wallet.Id, cancellationToken).ConfigureAwait(false);
        observableItems.Remove(wallet);
        // On rollback the wallet goes back into the list.
        session.OnRollback(this, wallet, (owner, item, ctx) => owner.observableItems.Add(item), metadata);
        session.OnCommit(this, wallet, (owner, item, ctx) =>
        {
            item.Dispose();
            item.ClearComponents(ctx);
        }, metadata);
        await session.CommitAsync(cancellationToken).ConfigureAwait(false);
        return wallet;
    }

    private Task EnsureLoadedAsync(ApiContext context)
    {
        // The lock lets only one caller start the load, so callers arriving together share one
        // task. A faulted task is replaced, so a failed load is retried on the next call.
        lock (observableItems)
        {
            if (ShellRefreshHelper.IsNullOrFaulted(loadTask))
            {
                loadTask = LoadItemsAsync(context);
            }

            return loadTask!;
        }
    }

    private async Task<ApiRegistry> LoadItemsAsync(ApiContext context)
    {
        var registry = await GetRegistryAsync(null, default).ConfigureAwait(false);
        using var entries = await registry.GetEntriesAsync(default).ConfigureAwait(false);
        if (entries.Count == 0)
            return registry;

        using var batch = observableItems.BatchUpdate();
        var added = new List<Wallet>();
        try
        {
            foreach (var keyValuePair in entries)
            {
                var wallet = await LoadItemAsync(context, keyValuePair.Key, false, null, default).ConfigureAwait(false);
                observableItems.Add(wallet);
                added.Add(wallet);
                await ApiClient.InitializeWalletAsync(wallet, null, default).ConfigureAwait(false);
            }
        }
        catch
        {
            // If any wallet fails to load or initialize, every wallet added so far is removed and
            // the exception is rethrown. The task then faults, and the next call starts a new
            // load.
            foreach (var item in added)
                observableItems.Remove(item);
            throw;
        }

        return registry;
    }
}

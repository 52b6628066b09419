using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The stored wallet list: one key per wallet id in the wallets table of the storage service.
/// </summary>
internal sealed partial class ObservableApiComponent : IApiHandlerComponent<ApiContext, WalletSyncRequest, ValueTask<Wallet?>>,
    IApiHandlerComponent<ApiContext, FilteredListInvocation, ValueTask<Wallet>>
{
    private const string RegistryId = "wallets";

    private static async ValueTask<ApiRegistry> GetRegistryAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        (ApiRegistry)await IDordelixService<HandlerTarget>.Instance
            .Invoke<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, RegistryId), metadata, cancellationToken)
            .ConfigureAwait(false);

    /// <summary>
    /// A new wallet (the data service's CreateWalletAsync, InvokeFilteredListValueTask): stored in
    /// the wallets table under a new id and added to the live list, made as a loaded one is but with
    /// the call's metadata, whose storable entries it keeps, then given its secret items (a mnemonic,
    /// a key) and its addresses, all in one storage session.
    /// </summary>
    public async ValueTask<Wallet> TryInvoke(FilteredListInvocation request, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        await EnsureLoadedAsync(context).ConfigureAwait(false);
        var registry = await GetRegistryAsync(metadata, cancellationToken).ConfigureAwait(false);
        await using var session = await ApiClient.GetSessionProvider(IDordelixService<ApiContext2>.Instance, null)
            .BeginSessionAsync(ApiFeature.Wallets | ApiFeature.Accounts, metadata, cancellationToken).ConfigureAwait(false);
        var id = Guid.NewGuid().ToString("N");
        await registry.SetAsync(id, "1", cancellationToken).ConfigureAwait(false);
        var wallet = await LoadItemAsync(context, id, true, metadata, cancellationToken).ConfigureAwait(false);
        if (metadata != null)
        {
            foreach (var value in metadata.GetValues().GetDisposableEnumerator())
            {
                if (value.Key is MetadataKey)
                    wallet.Metadata.Merge(value);
            }
        }

        foreach (var item in request.Sources)
            await wallet.TryInvoke(new ApiRequest6(item), metadata, cancellationToken).ConfigureAwait(false);
        await ApiClient.AddAddressesAsync(wallet, request.Addresses, metadata, cancellationToken).ConfigureAwait(false);
        observableItems.Add(wallet);
        session.OnRollback(this, wallet, (owner, item, ctx) => owner.observableItems.Remove(item), metadata);
        await session.CommitAsync(cancellationToken).ConfigureAwait(false);
        await ApiClient.InitializeWalletAsync(wallet, metadata, cancellationToken).ConfigureAwait(false);
        return wallet;
    }

    /// <summary>
    /// A wallet of the list, made from its stored id: its metadata (the markers of its keys, its
    /// signer…) kept in its own table of the wallets database and read back first, then the
    /// components the API context hands out for it (ComponentsApiRequest), which answer the
    /// requests about it.
    /// </summary>
    private static async ValueTask<Wallet> LoadItemAsync(ApiContext context, string id, bool isNew, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var wallet = new Wallet(id);
        var storage = await IDordelixService<HandlerTarget>.Instance
            .Invoke<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>(new TypeRequest(typeof(CacheGroup), ApiFeature.Wallets, id), metadata, cancellationToken)
            .ConfigureAwait(false);
        wallet.Metadata.AddComponent(await MetadataStoreComponent.LoadAsync((CacheGroup)storage).ConfigureAwait(false), metadata);
        using var components = await context
            .TryInvoke<ApiContext, ComponentsApiRequest, ValueTask<PooledReadOnlyList<IComponent<Wallet>>>>(new ComponentsApiRequest(wallet), metadata, cancellationToken)
            .ConfigureAwait(false);
        foreach (var component in components)
            wallet.Components.TryAdd(component, metadata);
        return wallet;
    }
}

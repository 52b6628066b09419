using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The stored wallet list: one key per wallet id in the wallets table of the storage service.
/// </summary>
internal sealed partial class ObservableApiComponent
{
    private const string RegistryId = "wallets";

    private static async ValueTask<ApiRegistry> GetRegistryAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        (ApiRegistry)await IDordelixService<HandlerTarget>.Instance
            .Invoke<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, RegistryId), metadata, cancellationToken)
            .ConfigureAwait(false);

    /// <summary>
    /// A wallet of the list, made from its stored id and given the components the API context
    /// hands out for it (ComponentsApiRequest), which answer the requests about it.
    /// </summary>
    private static async ValueTask<Wallet> LoadItemAsync(ApiContext context, string id, bool isNew, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var wallet = new Wallet(id);
        using var components = await context
            .TryInvoke<ApiContext, ComponentsApiRequest, ValueTask<PooledReadOnlyList<IComponent<Wallet>>>>(new ComponentsApiRequest(wallet), metadata, cancellationToken)
            .ConfigureAwait(false);
        foreach (var component in components)
            wallet.Components.TryAdd(component, metadata);
        return wallet;
    }
}

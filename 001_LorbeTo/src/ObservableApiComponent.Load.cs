using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Common.Interfaces;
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

    /// <summary>A wallet of the list, made from its stored id.</summary>
    private static ValueTask<Wallet> LoadItemAsync(ApiContext context, string id, bool isNew, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new(new Wallet(id));
}

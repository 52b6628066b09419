using VelvoTix.Collections.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The live list of the app's wallets (GetWalletsRequest on the API context).</summary>
    public static ValueTask<IReadOnlyObservableCollection<Wallet>> GetWalletsAsync(ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.Invoke<ApiContext, GetWalletsRequest, ValueTask<IReadOnlyObservableCollection<Wallet>>>(new GetWalletsRequest(), metadata, cancellationToken);

    /// <summary>Removes a wallet and its data; null when it was not in the list (WalletSyncRequest on the API context).</summary>
    public static ValueTask<Wallet?> RemoveWalletAsync(ApiContext context, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.Invoke<ApiContext, WalletSyncRequest, ValueTask<Wallet?>>(new WalletSyncRequest(wallet), metadata, cancellationToken);
}

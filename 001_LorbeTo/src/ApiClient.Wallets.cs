using LorbeTo.Localization;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The live list of the app's wallets (GetWalletsRequest on the API context).</summary>
    public static ValueTask<IReadOnlyObservableCollection<Wallet>> GetWalletsAsync(this ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.Invoke<ApiContext, GetWalletsRequest, ValueTask<IReadOnlyObservableCollection<Wallet>>>(new GetWalletsRequest(), metadata, cancellationToken);

    /// <summary>Removes a wallet and its data; null when it was not in the list (WalletSyncRequest on the API context).</summary>
    public static ValueTask<Wallet?> RemoveWalletAsync(ApiContext context, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.Invoke<ApiContext, WalletSyncRequest, ValueTask<Wallet?>>(new WalletSyncRequest(wallet), metadata, cancellationToken);

    /// <summary>
    /// Called once a loaded or new wallet is in the wallet list: its handlers load again what they
    /// keep for it (ReloadRequest on the wallet): a wallet with a cache key has its synced record
    /// loaded after the sync's delay, and one whose key comes with the security service's secret
    /// waits for that secret.
    /// </summary>
    public static ValueTask InitializeWalletAsync(Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new(wallet.TryInvoke<Wallet, ReloadRequest, Task>(ReloadRequest.Instance, metadata, cancellationToken) ?? Task.CompletedTask);

    /// <summary>
    /// Called before a wallet's stored data is removed: its handlers drop what they hold for it
    /// (InvalidateRequest2 on the wallet: its secret items' uses, its cache key in the sync); the
    /// wallet itself is released on the commit of its removal.
    /// </summary>
    public static ValueTask UnloadWalletAsync(Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new(wallet.TryInvoke<Wallet, InvalidateRequest2, Task>(InvalidateRequest2.Instance, metadata, cancellationToken) ?? Task.CompletedTask);

    /// <summary>The live list of the wallet's addresses (GetAddressesRequest on the wallet).</summary>
    public static ValueTask<IReadOnlyObservableCollection<Address>> GetAddressesAsync(this Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        wallet.Invoke<Wallet, GetAddressesRequest, ValueTask<IReadOnlyObservableCollection<Address>>>(new GetAddressesRequest(), metadata, cancellationToken);

    /// <summary>Adds the addresses to the wallet; true when its list changed (AddAddressesRequest on the wallet).</summary>
    public static async ValueTask<bool> AddAddressesAsync(Wallet wallet, PooledReadOnlyList<Address> addresses, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await wallet.Invoke<Wallet, AddAddressesRequest, ValueTask<bool?>>(new AddAddressesRequest(addresses), metadata, cancellationToken).ConfigureAwait(false) == true;

    /// <summary>Removes the addresses from the wallet; true when its list changed (RemoveAddressesRequest on the wallet).</summary>
    public static async ValueTask<bool> RemoveAddressesAsync(Wallet wallet, PooledReadOnlyList<Address> addresses, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await wallet.Invoke<Wallet, RemoveAddressesRequest, ValueTask<bool?>>(new RemoveAddressesRequest(addresses), metadata, cancellationToken).ConfigureAwait(false) == true;

    /// <summary>
    /// The networks the wallet can add addresses on: those the key source accepts, or without
    /// one, the supported networks it has no address on yet (GetNetworksRequest on the wallet).
    /// </summary>
    public static ValueTask<PooledReadOnlyList<Network2>> GetNetworksAsync(Wallet wallet, ApiResponseSource? source, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        wallet.TryInvoke<Wallet, GetNetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>(new GetNetworksRequest(source), metadata, cancellationToken);

    /// <summary>
    /// The first EVM address of the app's wallets (the user's Ethereum address), null when there is
    /// none; watch-only wallets count only when includeWatchOnly is set.
    /// </summary>
    public static async ValueTask<string?> GetEthAddress(IDordelixApplication application, bool includeWatchOnly, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var wallets = await GetWalletsAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken).ConfigureAwait(false);
        foreach (var wallet in wallets.ToArray())
        {
            if (!includeWatchOnly && ApiRequestChecks.IsWatchOnly(wallet))
                continue;
            var addresses = await GetAddressesAsync(wallet, metadata, cancellationToken).ConfigureAwait(false);
            foreach (var address in addresses.ToArray())
            {
                if (ApiRequestChecks.IsEvmNetwork(address.Network))
                    return address.Value;
            }
        }

        return null;
    }

    /// <summary>
    /// Whether the wallet can be answered in the mode: a handler of the wallet says so; none
    /// that knows the mode means no (CurrencyRequest on the wallet).
    /// </summary>
    public static async ValueTask<bool> HasModeAsync(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await wallet.TryInvoke<Wallet, CurrencyRequest, ValueTask<bool?>>(new CurrencyRequest(mode), metadata, cancellationToken).ConfigureAwait(false) == true;

    /// <summary>HasModeAsync under the name the address book calls it.</summary>
    public static ValueTask<bool> EnsureModeAsync(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        HasModeAsync(wallet, mode, metadata, cancellationToken);

    /// <summary>Whether the wallet can be answered in the mode, as HasModeAsync (CurrencyRequest on the wallet).</summary>
    public static ValueTask<bool> ValidateSocialsAsync(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        HasModeAsync(wallet, mode, metadata, cancellationToken);

    /// <summary>A wallet's data encrypted with the wallet's key (adq); empty when the wallet has no key.</summary>
    public static ValueTask<ApiHandle> EncryptAsync(Wallet wallet, Disposable<ApiHandle> data, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        wallet.TryInvokeDisposableValueTask(data, metadata!, cancellationToken);

    /// <summary>A wallet's data decrypted with the wallet's key (cvk); empty when the wallet has no key.</summary>
    public static ValueTask<ApiHandle> DecryptAsync(Wallet wallet, Disposable<ApiHandle> data, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        wallet.TryInvokeDisposableValueTaskByFlags(data, metadata!, cancellationToken);

    /// <summary>
    /// The key a wallet's synced records are kept under (ald): null when it has none; with
    /// storedOnly, only a key already kept, none is made.
    /// </summary>
    public static async ValueTask<string?> GetCacheKeyAsync(Wallet wallet, bool storedOnly, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await wallet.TryInvokeStringValueTask(storedOnly, metadata!, cancellationToken).ConfigureAwait(false);
}

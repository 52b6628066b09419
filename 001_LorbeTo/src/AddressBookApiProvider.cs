/*
 * Serves a wallet's address book through the API handler pipeline. A wallets request returns a
 * shared, lazily started load of the wallet's addresses, a clear request passes the wallet to
 * SyncAddressesAsync with no collection, and a currency request in hidden mode is sent to the
 * wallet again in list mode. The load task lives in one field under a lock, so concurrent callers
 * share it until the refresh helper asks for a new one.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class
    AddressBookApiProvider : IApiHandlerComponent<Wallet, WalletsRequest, ValueTask<IReadOnlyObservableCollection<AddressItem>>>,
        ISupportApiHandlerComponent<Wallet, WalletsRequest>, IApiHandlerComponent<Wallet, LoadAddressesRequest, ValueTask<bool?>>,
        ISupportApiHandlerComponent<Wallet, LoadAddressesRequest>, IApiHandlerComponent<Wallet, ClearAddressesRequest, Task>,
        ISupportApiHandlerComponent<Wallet, ClearAddressesRequest>, IApiHandlerComponent<Wallet, CurrencyRequest, ValueTask<bool?>>,
        ISupportApiHandlerComponent<Wallet, CurrencyRequest>, IHasPriority
{
    private Task<IReadOnlyObservableCollection<AddressItem>>? _task;

    public int Priority => 100;

    public ValueTask<IReadOnlyObservableCollection<AddressItem>> TryInvoke(WalletsRequest request, Wallet wallet,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return GetAddresses(wallet).AsValueTask();
    }

    public Task TryInvoke(ClearAddressesRequest request, Wallet response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return SyncAddressesAsync(response, null);
    }

    public ValueTask<bool?> TryInvoke(CurrencyRequest request, Wallet response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Any mode other than hidden yields a completed null result without calling the wallet.
        if (request.ActiveResponse != ApiMode.Hidden)
            return default;
        return response.TryInvoke<Wallet, CurrencyRequest, ValueTask<bool?>>(new CurrencyRequest(ApiMode.List), metadata, cancellationToken);
    }

    private static NamedWalletAddress ToNamedAddress(AddressItem item)
    {
        // An address that already is a named address is returned as is; any other item is copied
        // by name, label, address and creation time.
        if (item is NamedWalletAddress address)
            return address;

        return new NamedWalletAddress(item.Name, item.Label, item.Address, item.GetCreatedAt());
    }

    private async Task<IReadOnlyObservableCollection<AddressItem>> LoadAddressesAsync(Wallet wallet)
    {
        // If the wallet can't be put in hidden mode, the task completes with null rather than an
        // empty set.
        if (await ApiClient.EnsureModeAsync(wallet, ApiMode.Hidden, null, default).ConfigureAwait(false))
        {
            var items = new ObservableSet<ItemKey, NamedWalletAddress>(x => x.Address.Id);
            await SyncAddressesAsync(wallet, items).ConfigureAwait(false);
            return items;
        }

        return null!;
    }

    private Task<IReadOnlyObservableCollection<AddressItem>> GetAddresses(Wallet wallet)
    {
        lock (this)
        {
            // A new load starts only when the helper says the cached task should reload; otherwise
            // every caller gets the same task.
            if (ShellRefreshHelper.ShouldReload(_task))
                _task = LoadAddressesAsync(wallet);
            return _task!;
        }
    }
}

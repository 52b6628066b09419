using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The sync of a wallet's address book (the other piece of AddressBookApiProvider.cs): the book
/// holds one named address per address of the wallet (GetAddressesRequest), named by the address's
/// own name, else the wallet's.
/// </summary>
internal sealed partial class AddressBookApiProvider
{
    /// <summary>
    /// The wallet's addresses are being loaded: an address book loaded before follows them.
    /// Answers null, leaving the answer to the wallet's other handlers.
    /// </summary>
    public async ValueTask<bool?> TryInvoke(LoadAddressesRequest request, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        await SyncAddressesAsync(wallet, null).ConfigureAwait(false);
        return null;
    }

    /// <summary>
    /// Fills items, or the address book loaded so far when items is null (none loaded: nothing to
    /// do), with the wallet's addresses, and drops the entries of addresses the wallet no longer has.
    /// </summary>
    private async Task SyncAddressesAsync(Wallet wallet, ObservableSet<ItemKey, NamedWalletAddress>? items)
    {
        if (items == null)
        {
            Task<IReadOnlyObservableCollection<AddressItem>>? task;
            lock (this)
                task = _task;
            if (task == null || !task.IsCompletedSuccessfully)
                return;
            items = task.Result as ObservableSet<ItemKey, NamedWalletAddress>;
            if (items == null)
                return;
        }

        var addresses = await wallet.TryInvoke<Wallet, GetAddressesRequest, ValueTask<IReadOnlyObservableCollection<Address>>>(new GetAddressesRequest(), null, default)
            .ConfigureAwait(false);
        var kept = new HashSet<ItemKey>();
        var walletName = ApiRequestChecks.GetNameOrDefault(wallet, null);
        if (addresses != null)
        {
            foreach (var address in addresses.ToArray())
            {
                var key = address.Id;
                kept.Add(key);
                if (!items.ContainsKey(key))
                    items.Add(new NamedWalletAddress(ApiRequestChecks.GetNameOrDefault(address, walletName) ?? "", wallet, address));
            }
        }

        foreach (var item in items.ToArray())
        {
            if (!kept.Contains(item.Address.Id))
                items.Remove(item);
        }
    }
}

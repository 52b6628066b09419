/*
 * Serves wallet address and network requests for a wallet owner through one handler that
 * implements four request contracts. Address reads share one cached load task guarded by a lock,
 * so concurrent callers await the same work until a reload is needed. Update and invalidate
 * requests both go through AwaitAsync and differ only in the flag they pass. Network requests are
 * fetched from the API and then filtered by a response source, returned whole in full mode, or
 * narrowed to supported networks the wallet has no address on.
 */
#region

using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

#endregion

internal sealed partial class AccountApiHandler :
    IApiHandlerComponent<Wallet, GetAddressesRequest,
        ValueTask<IReadOnlyObservableCollection<Address>>>,
    IApiHandlerComponent<Wallet, UpdateAddressesRequest, ValueTask<bool?>>,
    IApiHandlerComponent<Wallet, InvalidateRequest, ValueTask<bool?>>,
    IApiHandlerComponent<Wallet, GetNetworksRequest,
        ValueTask<PooledReadOnlyList<Network2>>>, IHasPriority
{
    /// <summary>
    /// Load task reused by every address read; it is replaced only under the lock in
    /// GetAddressesAsync.
    /// </summary>
    private Task<IReadOnlyObservableCollection<Address>>? _addressesTask;

    public int Priority => 100;

    public ValueTask<bool?> TryInvoke(InvalidateRequest request, Wallet owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Passes true, where the UpdateAddresses overload passes false, so one routine handles
        // both requests.
        return AwaitAsync(owner, request.Addresses, true, metadata, cancellationToken);
    }

    public ValueTask<IReadOnlyObservableCollection<Address>> TryInvoke(GetAddressesRequest request,
        Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return GetAddressesAsync(owner).AsValueTask();
    }

    public async ValueTask<PooledReadOnlyList<Network2>> TryInvoke(GetNetworksRequest request,
        Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (ApiRequestChecks.IsLocked(owner))
            return default;

        var networks = (await ApiClient.GetNetworksAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken)
            .ConfigureAwait(false)).AsPooledItemOrList();
        if (request.Source is ApiResponseSource source)
        {
            for (var i = 0; i < networks.Count; i++)
            {
                // Removing at i shifts the next item into slot i, so i is stepped back to check
                // it; for [A, B, C] with B rejected, B is removed and C is checked next at index
                // 1.
                if (!source.Accepts(networks[i], metadata))
                {
                    networks.RemoveAt(i);
                    i--;
                }
            }

            return networks;
        }

        if (await ApiClient.HasModeAsync(owner, ApiMode.Full, metadata, cancellationToken))
            return networks;

        var addresses = await ApiClient.GetAddressesAsync(owner, metadata, cancellationToken).ConfigureAwait(false);
        var missingNetworks = new PooledDictionarySlim<Network2, object>();
        try
        {
            foreach (var network in networks)
            {
                if (ApiRequestChecks.IsSupported(network))
                    missingNetworks.GetOrAddValueRef(network);
            }

            var hasAddresses = false;
            foreach (var address in addresses)
            {
                if (ApiRequestChecks.IsSupported(address))
                {
                    hasAddresses = true;
                    missingNetworks.Remove(address.Network);
                }
            }

            // The fetched list is reused for the result: with supported networks A, B and C and a
            // supported address only on A, it ends as [B, C]; with no supported address at all it
            // stays empty.
            networks.Clear();
            if (hasAddresses)
            {
                foreach (var pair in missingNetworks)
                    networks.Add(pair.Key);
            }
        }
        finally
        {
            missingNetworks.Dispose();
        }

        return networks;
    }

    public ValueTask<bool?> TryInvoke(UpdateAddressesRequest request, Wallet owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return AwaitAsync(owner, request.Addresses, false, metadata, cancellationToken);
    }

    private Task<IReadOnlyObservableCollection<Address>> GetAddressesAsync(Wallet owner)
    {
        // The lock keeps two callers from each starting a load, so both get the same task.
        lock (this)
        {
            if (ShellRefreshHelper.NeedsReload(_addressesTask))
                _addressesTask = LoadAddressesAsync(owner);
            return _addressesTask!;
        }
    }
}

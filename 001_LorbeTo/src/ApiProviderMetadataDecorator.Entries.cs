using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;

/// <summary>
/// The entries the names come from: every address of the wallets the data service lists (provider
/// entries, named by the name the user gave each) and every item of their address books (partial
/// entries, named by the book).
/// </summary>
internal sealed partial class ApiProviderMetadataDecorator : IApiHandlerDecorator<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>
{
    /// <summary>
    /// The wallets, their addresses and books are live lists kept in memory, so the entries are
    /// read again from them on each parse, and an address or a name changed since is seen.
    /// </summary>
    private async ValueTask RebuildPartialsIfNeededAsync(CancellationToken cancellationToken)
    {
        var providers = new List<Address>();
        var partials = new List<AddressItem>();
        var wallets = await ApiClient.GetWalletsAsync(Owner, null, cancellationToken).ConfigureAwait(false);
        if (wallets != null)
        {
            foreach (var wallet in wallets)
            {
                var addresses = await ApiClient.GetAddressesAsync(wallet, null, cancellationToken).ConfigureAwait(false);
                if (addresses != null)
                    providers.AddRange(addresses);
                partials.AddRange(await GetSectionsAsync(wallet, UnitRef.Value, cancellationToken).ConfigureAwait(false));
            }
        }

        using (_lock.EnterScope())
            _dataStoreApi.Clear();
        foreach (var provider in providers)
            RegisterDataApi(provider, UnitRef.Value);
        foreach (var item in partials)
            RegisterDataPartialApi(item, UnitRef.Value);
    }
}

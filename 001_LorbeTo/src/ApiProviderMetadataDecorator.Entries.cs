using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

/// <summary>
/// The entries the names come from: every address of the wallets the data service lists (provider
/// entries, named by the name the user gave each) and every item of their address books (partial
/// entries, named by the book).
/// </summary>
internal sealed partial class ApiProviderMetadataDecorator : IApiHandlerDecorator<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>
{
    private Task? _rebuildTask;

    /// <summary>
    /// The wallets, their addresses and books are live lists kept in memory; each parse has the
    /// entries read from them again once the last reading has ended. A wallet reads its stored
    /// addresses back through the parsers, so a parse never waits for the reading: it names what
    /// was read so far.
    /// </summary>
    private ValueTask RebuildPartialsIfNeededAsync(CancellationToken cancellationToken)
    {
        using (_lock.EnterScope())
        {
            if (_rebuildTask == null || _rebuildTask.IsCompleted)
                _rebuildTask = Task.Run(RebuildPartialsAsync, CancellationToken.None);
        }

        return default;
    }

    private async Task RebuildPartialsAsync()
    {
        try
        {
            var providers = new List<Address>();
            var partials = new List<AddressItem>();
            var wallets = await ApiClient.GetWalletsAsync(Owner, null, default).ConfigureAwait(false);
            if (wallets != null)
            {
                foreach (var wallet in wallets)
                {
                    var addresses = await ApiClient.GetAddressesAsync(wallet, null, default).ConfigureAwait(false);
                    if (addresses != null)
                        providers.AddRange(addresses);
                    partials.AddRange(await GetSectionsAsync(wallet, UnitRef.Value, default).ConfigureAwait(false));
                }
            }

            using (_lock.EnterScope())
                _dataStoreApi.Clear();
            foreach (var provider in providers)
                RegisterDataApi(provider, UnitRef.Value);
            foreach (var item in partials)
                RegisterDataPartialApi(item, UnitRef.Value);
        }
        catch (Exception e)
        {
            // Nothing waits for the reading, so a failure goes to the application's handler and
            // the entries read before stay.
            IDordelixService<IDordelixApplication>.Optional?.OnUnhandledException(e, UnhandledExceptionType.System, this);
        }
    }
}

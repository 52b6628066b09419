/*
 * Gathers the distinct, visible token addresses on one network across every wallet the API client
 * returns, keeping first-seen order.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal partial class ApplicationApiHandler
{
    private async ValueTask<PooledReadOnlyList<Address>> CollectTokensAsync(Network2 network, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        PooledItemOrList<Address> result = default;
        var wallets = await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken).ConfigureAwait(false);
        foreach (var wallet in wallets)
        {
            var tokens = await ApiClient.GetAddressesAsync(wallet, metadata, cancellationToken).ConfigureAwait(false);
            foreach (var token in tokens)
            {
                if (!ShellRefreshHelper.IdEquals<string>(token.Network, network))
                    continue;
                if (ApiRequestChecks.IsHidden(token))
                    continue;
                // A linear duplicate check, so an address held by several wallets appears once.
                // Addresses on other networks were already dropped by the check above.
                if (result.Contains(token))
                    continue;

                result.Add(token);
            }
        }

        // With no wallets or no matching tokens, the default empty value is converted and
        // returned.
        return (PooledReadOnlyList<Address>)result;
    }
}

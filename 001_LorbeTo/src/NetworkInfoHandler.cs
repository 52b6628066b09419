/*
 * Answers network lookups: a single network by id straight from the asset kinds, returned as a
 * completed task, and the list of networks ordered by descending priority and filtered against the
 * application's chain info. The list request awaits that chain info before building the pooled
 * list.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class NetworkInfoHandler : IApiHandlerComponent<ApiContext, NetworkRequest, ValueTask<Network2>>,
    ISupportApiHandlerComponent<ApiContext, NetworkRequest>,
    IApiHandlerComponent<ApiContext, NetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>,
    ISupportApiHandlerComponent<ApiContext, NetworksRequest>
{
    public ValueTask<Network2> TryInvoke(NetworkRequest request, ApiContext context,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return new ValueTask<Network2>(AssetKinds.GetNetwork(request.NetworkId));
    }

    public async ValueTask<PooledReadOnlyList<Network2>> TryInvoke(NetworksRequest request,
        ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var chainInfo = await ApplicationHelper.GetChainInfoAsync(IDordelixService<IDordelixApplication>.Instance, cancellationToken).ConfigureAwait(false);
        var networks = AssetKinds.GetNetworks();
        var result = networks.AsPooledItemOrList();
        // Comparing b to a sorts the highest priority first: priorities 1, 5, 3 become 5, 3, 1.
        result.Sort((a, b) => b.Priority.CompareTo(a.Priority));
        for (var i = 0; i < result.Count; i++)
        {
            var network = result[i];
            if (!IncludeNetwork(network, chainInfo))
            {
                result.RemoveAt(i);
                // Stepping back makes the loop check the item that shifted into slot i after the
                // removal.
                --i;
            }
        }

        return (PooledReadOnlyList<Network2>)result;
    }

    private static bool IncludeNetwork(Network2 network, ChainInfo? chainInfo)
    {
        var flags = network.Flags;
        // A network is kept when chain info is absent, when it has no flags, or when the chain's
        // supported flags include its flags.
        return chainInfo == null || flags == null ||
               chainInfo.SupportedFlags.HasFlag(flags);
    }
}

using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The coins of the given keys that the data service knows (ApiProviderRequest on the API context).</summary>
    public static ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> GetCoinsAsync(ApiContext context, PooledReadOnlyList<ItemKey> keys, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        context.TryInvoke(new ApiProviderRequest(keys), metadata, cancellationToken);

    /// <summary>The chain info of the remote configuration for the given addresses (ApiRequest7 on the API service).</summary>
    public static ValueTask<ChainInfo> GetChainInfoAsync(this ApiOwner owner, PooledReadOnlyList<Address> addresses, bool isImport, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke(new ApiRequest7(addresses, isImport), metadata, cancellationToken);
}

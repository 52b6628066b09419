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
}

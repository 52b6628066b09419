using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// A coin's price in dollars (CoinRequest on the API service, answered by PriceApiHandler); null
    /// when the feed has none for it.
    /// </summary>
    public static ValueTask<decimal?> fjm(ApiOwner owner, Coin coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, CoinRequest, ValueTask<decimal?>>(new CoinRequest(coin), metadata, cancellationToken);
}

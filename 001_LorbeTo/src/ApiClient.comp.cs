using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Common;
using VelvoTix.Enums;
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

    /// <summary>WriteAsync under the name the wallet handlers register an item's secret by.</summary>
    public static ValueTask<bool?> RegisterAsync(ApiCallContext context, string id, EnumFlags<AccountType> accountType, Disposable<ApiHandle> secret,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        WriteAsync(context, id, accountType, secret, metadata, cancellationToken);

    /// <summary>ReadAsync under the name the wallet handlers open an item's secret by.</summary>
    public static ValueTask<Disposable<ApiHandle>> AcquireHandleAsync(ApiCallContext context, string id, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ReadAsync(context, id, metadata, cancellationToken);

    /// <summary>DeleteAsync under the name the wallet handlers drop an item's secret by.</summary>
    public static ValueTask<bool?> UnregisterAsync(ApiCallContext context, string id, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        DeleteAsync(context, id, metadata, cancellationToken);

    /// <summary>GetSessionProvider under the name the wallet handlers call.</summary>
    public static IApiSessionComponent GetSessionFactory(HandlerTarget target, IReadOnlyMetadataContext? metadata) => GetSessionProvider(target, metadata);
}

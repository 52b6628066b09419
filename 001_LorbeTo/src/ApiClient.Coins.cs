using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The coins of the given keys that the data service knows (ApiProviderRequest on the API context).</summary>
    public static ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> GetCoinsAsync(ApiContext context, PooledReadOnlyList<ItemKey> keys, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        context.TryInvoke(new ApiProviderRequest(keys), metadata, cancellationToken);

    /// <summary>
    /// A coin's price in dollars (CoinRequest on the API service, answered by PriceApiHandler); null
    /// when the feed has none for it.
    /// </summary>
    public static ValueTask<decimal?> GetPriceAsync(ApiOwner owner, Coin coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, CoinRequest, ValueTask<decimal?>>(new CoinRequest(coin), metadata, cancellationToken);

    /// <summary>The values of the given currencies in one currency (TagListApiRequest on the API service).</summary>
    public static ValueTask<BalanceResponse> GetExchangeRatesAsync(ApiOwner owner, string currency, IEnumerable<string> currencies, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, TagListApiRequest, ValueTask<BalanceResponse>>(new TagListApiRequest(currency, currencies), metadata, cancellationToken);

    /// <summary>Hands the application new exchange rates of the base currency (ExchangeRatesApiRequest).</summary>
    public static Task SetExchangeRatesAsync(IDordelixApplication application, ApiItemKey baseCurrency, IReadOnlyDictionary<ApiItemKey, decimal> rates, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ExchangeRatesApiRequest, Task>(new ExchangeRatesApiRequest(baseCurrency, rates), metadata, cancellationToken) ?? Task.CompletedTask;

    /// <summary>
    /// The currencies the app shows amounts in (ApplicationRequest on the application, answered by
    /// ApplicationDecoratorsApiHandler).
    /// </summary>
    public static PooledReadOnlyList<IDecorable<CurrencyBase>> GetCurrencies(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ApplicationRequest, PooledReadOnlyList<IDecorable<CurrencyBase>>>(ApplicationRequest.Instance, metadata, cancellationToken);
}

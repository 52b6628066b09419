using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The migration state of the addresses (AddressListApiRequest on the API service).</summary>
    public static ValueTask<MigrationResult> GetMigrationsAsync(ApiOwner owner, IReadOnlyList<Address> addresses, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, AddressListApiRequest, ValueTask<MigrationResult>>(new AddressListApiRequest(addresses), metadata, cancellationToken);

    /// <summary>The app's network of the id, or null (NetworkRequest on the API context).</summary>
    public static ValueTask<Network2> GetNetworkAsync(ApiContext context, string networkId, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiContext, NetworkRequest, ValueTask<Network2>>(new NetworkRequest(networkId), metadata, cancellationToken);

    /// <summary>The derivation paths of the address's keys by address (AddressInfo2 on the API service).</summary>
    public static ValueTask<PooledReadOnlyDictionarySlim<string, string>> fjc(ApiOwner owner, Address address, bool isPrimary, bool isReadOnly, int rank,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, AddressInfo2, ValueTask<PooledReadOnlyDictionarySlim<string, string>>>(new AddressInfo2(address, isPrimary, isReadOnly, rank), metadata,
            cancellationToken);

    /// <summary>The addresses an account's token contract resolves to (AddressRequest7 on the API context).</summary>
    public static ValueTask<PooledReadOnlyList<Address>> GetContractAddressesAsync(ApiContext context, TokenContract contract, bool forceRefresh, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        context.TryInvoke<ApiContext, AddressRequest7, ValueTask<PooledReadOnlyList<Address>>>(new AddressRequest7(contract, forceRefresh), metadata, cancellationToken);

    /// <summary>Hands the application new exchange rates of the base currency (ExchangeRatesApiRequest).</summary>
    public static Task fhx(IDordelixApplication application, ApiItemKey baseCurrency, IReadOnlyDictionary<ApiItemKey, decimal> rates, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ExchangeRatesApiRequest, Task>(new ExchangeRatesApiRequest(baseCurrency, rates), metadata, cancellationToken) ?? Task.CompletedTask;
}

using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The app's request extensions: each method invokes the request its name and arguments imply on
/// the service passed in, through the components that take it, by priority.
/// </summary>
internal static partial class ApiClient
{
    /// <summary>Parses text as addresses of a network (ParseRequest on the API context).</summary>
    public static ValueTask<PooledReadOnlyList<Address>> ParseAsync(ApiContext context, string text, Network2? network, EnumFlags<AddressType> kind, AddressInfo? info,
        EnumFlags<RequestFlags> options, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>(new ParseRequest(text, network, kind, info, options), metadata, cancellationToken);

    /// <summary>Resolves a name (key.value) to its addresses and their networks (MemoryRequest on the API service).</summary>
    public static ValueTask<ItemOrIReadOnlyCollection<(string Address, Network2 Network)>> ResolveAsync(ApiOwner owner, ReadOnlyMemory<char> name, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, MemoryRequest, ValueTask<ItemOrIReadOnlyCollection<(string Address, Network2 Network)>>>(new MemoryRequest(name), metadata, cancellationToken);

    /// <summary>The migration state of the addresses (AddressListApiRequest on the API service).</summary>
    public static ValueTask<MigrationResult> GetMigrationsAsync(ApiOwner owner, IReadOnlyList<Address> addresses, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, AddressListApiRequest, ValueTask<MigrationResult>>(new AddressListApiRequest(addresses), metadata, cancellationToken);

    /// <summary>The derivation paths of the address's keys by address (AddressInfo2 on the API service).</summary>
    public static ValueTask<PooledReadOnlyDictionarySlim<string, string>> GetDerivationPathsAsync(ApiOwner owner, Address address, bool isPrimary, bool isReadOnly, int rank,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, AddressInfo2, ValueTask<PooledReadOnlyDictionarySlim<string, string>>>(new AddressInfo2(address, isPrimary, isReadOnly, rank), metadata,
            cancellationToken);

    /// <summary>The addresses an account's token contract resolves to (AddressRequest7 on the API context).</summary>
    public static ValueTask<PooledReadOnlyList<Address>> GetContractAddressesAsync(ApiContext context, TokenContract contract, bool forceRefresh, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        context.TryInvoke<ApiContext, AddressRequest7, ValueTask<PooledReadOnlyList<Address>>>(new AddressRequest7(contract, forceRefresh), metadata, cancellationToken);
}

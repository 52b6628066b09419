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

    /// <summary>The values of the given currencies in one currency (TagListApiRequest on the API service).</summary>
    public static ValueTask<BalanceResponse> fkj(ApiOwner owner, string currency, IEnumerable<string> currencies, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, TagListApiRequest, ValueTask<BalanceResponse>>(new TagListApiRequest(currency, currencies), metadata, cancellationToken);
}

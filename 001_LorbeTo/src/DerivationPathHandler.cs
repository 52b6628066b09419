/*
 * Fetches derivation paths for an address's keys from the wallet API and returns them as an
 * address-to-path map. TryInvoke first checks through GetStatus that the address belongs to a
 * network, then BuildRequestBody supplies the method identifier, JSON type info and query body.
 * ApiCall.InvokeAsync sends the query and hands the response to CreatePathMap. The nested classes
 * are the JSON shapes of the query and of each returned entry.
 */
#region

using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

#endregion

internal sealed class DerivationPathHandler : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, AddressInfo2, ValueTask<PooledReadOnlyDictionarySlim<string, string>>>,
    ISupportApiHandlerComponent<ApiOwner, AddressInfo2>
{
    /// <summary>
    /// Asks the wallet API for the derivation paths of the address's keys; an address without a
    /// network gets no map.
    /// </summary>
    public ValueTask<PooledReadOnlyDictionarySlim<string, string>> TryInvoke(AddressInfo2 info, ApiOwner owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var method = string.Empty;
        if (GetStatus(info, ref method) == null)
            return default;
        // No extra API flags are set; BuildRequestBody takes them by ref but leaves them
        // unchanged.
        var flags = default(EnumFlags<ApiFlags>);
        var body = BuildRequestBody(info, out method, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, method, body, requestTypeInfo, responseTypeInfo, flags,
            response => CreatePathMap(owner, info, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ValueTask<PooledReadOnlyDictionarySlim<string, string>> CreatePathMap(ApiOwner owner, AddressInfo2 info,
        ApiResponse3<ApiResult4<PathEntry[]>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var paths = new PooledDictionarySlim<string, string>();
        // Each entry is stored under its address, so a repeated address keeps the path of the last
        // entry; the map is returned as an already completed ValueTask.
        foreach (var entry in response.GetData(null).Items)
            paths.GetOrAddValueRef(entry.Address) = entry.Path;
        return new ValueTask<PooledReadOnlyDictionarySlim<string, string>>(paths);
    }

    public AddressQuery BuildRequestBody(AddressInfo2 info, out string method,
        out JsonTypeInfo<JsonContainer<AddressQuery>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<PathEntry[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        method = "053b78dd-5cd7-4cdb-a678-948caf5b40ba";
        requestTypeInfo = JsonContexts.GetDefault().AddressQueryContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().PathEntriesResponse;
        // The query is built from the address value and the info's primary, read-only and rank
        // values, in that order.
        return new AddressQuery(info.Address.Value, info.IsPrimary(), info.IsReadOnly(), info.GetRank());
    }

    public ApiStatus? GetStatus(AddressInfo2 info, ref string method)
    {
        // A null status tells TryInvoke to return no map; otherwise the status comes from the
        // address's network info.
        if (!ApiRequestChecks.IsNetworkAddress(info.Address))
            return null;
        return info.Address.Network.GetInfo().Status;
    }

    public sealed class PathEntry
    {
        [JsonConstructor]
        public PathEntry(string address, string path)
        {
            Address = address;
            Path = path;
        }

        public string Address { get; }

        public string Path { get; }
    }

    public sealed class AddressQuery
    {
        [JsonConstructor]
        public AddressQuery(string address, bool onlyUnused, bool isChange, int limit)
        {
            // The address must be non-null and non-empty, so a query can't be built or
            // deserialized without one.
            Should.NotBeNullOrEmpty(address, nameof(address));
            Address = address;
            OnlyUnused = onlyUnused;
            IsChange = isChange;
            Limit = limit;
        }

        public string Address { get; }

        public bool OnlyUnused { get; }

        public bool IsChange { get; }

        public int Limit { get; }
    }
}

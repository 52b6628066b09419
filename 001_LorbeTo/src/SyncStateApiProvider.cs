/*
 * Loads cached records from the sync API. CreateRequestBody turns the request's key-to-timestamp
 * parameters into TimestampEntry items, ApiCall.InvokeAsync sends them, and GetItemsAsync converts
 * each returned SyncRecord into a CacheItem. Timestamps travel as DateTime values in the request
 * and response objects but are Unix times in the parameters and in CacheItem, so ValueConverter
 * converts them in both directions.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class SyncStateApiProvider : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent,
    IApiHandlerComponent<ApiOwner, ParameterApiRequest, ValueTask<PooledReadOnlyList<CacheItem>>>
{
    #region Methods

    /// <summary>
    /// Asks the sync API for the records of the request's cache keys (each with the version it
    /// already has) and reads them (ApiHandlerCacheComponent's load).
    /// </summary>
    public ValueTask<PooledReadOnlyList<CacheItem>> TryInvoke(ParameterApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateRequestBody(request, out var url, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, url, body, requestType, responseType, flags, response => GetItemsAsync(owner, request, response, metadata, cancellationToken),
            metadata, cancellationToken);
    }

    public ApiStatus TryGetMethod(ParameterApiRequest request, ref string requestId)
    {
        // Every ParameterApiRequest is reported with the Sync status; no request is filtered out.
        return ApiStatus.Sync;
    }

    public ValueTask<PooledReadOnlyList<CacheItem>> GetItemsAsync(ApiOwner owner, ParameterApiRequest request, ApiResponse3<ApiResult4<SyncRecord[]>> results, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        SyncRecord[] resultData = results.GetResult(null).Data;
        // An empty record array returns the default list value instead of allocating a pooled
        // list.
        if (resultData.Length == 0)
            return default;
        // The capacity equals the record count, so the adds below never grow the list, and the
        // filled list is handed to the caller inside the ValueTask.
        var list = new PooledListSlim<CacheItem>(resultData.Length);
        foreach (SyncRecord record in resultData)
            list.Add(new CacheItem(record.Id, record.Version, record.Data, ValueConverter.ToUnixTime(record.Updated)));
        return new ValueTask<PooledReadOnlyList<CacheItem>>(list);
    }

    public SyncRequest CreateRequestBody(ParameterApiRequest request, out string url, out JsonTypeInfo<JsonContainer<SyncRequest>> requestType, out JsonTypeInfo<ApiResponse3<ApiResult4<SyncRecord[]>>> responseType, ref EnumFlags<ApiFlags> requestFlags)
    {
        url = "24c43f31-6d1f-4d78-bd20-1c611281b53a";
        requestType = JsonContexts.GetDefault().SyncRequestContainer;
        responseType = JsonTypeRegistry.GetDefault().SyncRecordArrayResponse;
        // There is one entry per parameter, in enumeration order. For example, the parameters {a:
        // some time, b: null} give two entries: the first with that time converted to a DateTime,
        // the second with a null Updated.
        var entries = new TimestampEntry[request.Parameters.Count];
        int index = 0;
        foreach (KeyValuePair<string, long?> pair in request.Parameters)
            entries[index++] = new TimestampEntry(pair.Key, pair.Value);
        return new SyncRequest(entries);
    }
    #endregion

    #region Nested types

    public sealed class TimestampEntry
    {
        #region Constructors

        public TimestampEntry(string id, long? updated)
        {
            Id = id;
            DateTime? value = null;
            // A null timestamp is sent as a null Updated rather than converted.
            if (updated != null)
                value = ValueConverter.FromUnixTime(updated.Value);
            Updated = value;
        }
        #endregion

        #region Properties

        public string Id { get; }

        public DateTime? Updated { get; }

        #endregion
    }

    public sealed class SyncRecord
    {
        #region Constructors

        /// <summary>
        /// The serializer uses this constructor and reads Updated as a DateTime; the other
        /// constructor takes a Unix time and converts it.
        /// </summary>
        [JsonConstructor]
        public SyncRecord(string id, byte[] data, int version, DateTime updated)
        {
            Id = id;
            Data = data;
            Version = version;
            Updated = updated;
        }

        public SyncRecord(string id, byte[] data, int version, long updated)
        {
            Id = id;
            Data = data;
            Version = version;
            Updated = ValueConverter.FromUnixTime(updated);
        }
        #endregion

        #region Properties

        public string Id { get; }

        public byte[] Data { get; }

        public int Version { get; }

        public DateTime Updated { get; }

        #endregion
    }

    /// <summary>
    /// Outgoing body: the list of keys, each with its known update time.
    /// </summary>
    public sealed class SyncRequest
    {
        #region Constructors

        public SyncRequest(TimestampEntry[] ids)
        {
            Ids = ids;
        }
        #endregion

        #region Properties

        public TimestampEntry[] Ids { get; }

        #endregion
    }
    #endregion
}

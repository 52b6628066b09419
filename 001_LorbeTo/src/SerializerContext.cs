using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Collections;

/// <summary>
/// The JSON metadata of the address cache that ApiHandlerCacheComponent stores: its entries
/// (CachedEntry), and the entries of the first format (JsonEntry, with a numeric network type).
/// </summary>
internal sealed class SerializerContext
{
    private static readonly SerializerContext DefaultInstance = new();

    private readonly JsonSerializerOptions _options = new() { TypeInfoResolver = new DefaultJsonTypeInfoResolver() };

    public static SerializerContext GetDefault() => DefaultInstance;

    public JsonTypeInfo<PooledReadOnlyList<CachedEntry>> CachedEntryList => GetTypeInfo<PooledReadOnlyList<CachedEntry>>();

    public JsonTypeInfo<CachedEntry[]> CachedEntryArray => GetTypeInfo<CachedEntry[]>();

    public JsonTypeInfo<JsonEntry[]> JsonEntryArray => GetTypeInfo<JsonEntry[]>();

    private JsonTypeInfo<T> GetTypeInfo<T>() => (JsonTypeInfo<T>)_options.GetTypeInfo(typeof(T));
}

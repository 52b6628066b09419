using VelvoTix.Collections;

/// <summary>
/// A group of text pairs kept in the app's storage (a key-value table).
/// </summary>
internal partial interface CacheGroup : IStoreComponent
{
    PooledDictionarySlim<string, string> GetAll();

    /// <summary>GetAll under the name the metadata storage reads it by.</summary>
    PooledDictionarySlim<string, string> ReadAll() => GetAll();

    void Set(string key, string value);

    bool Remove(string key);

    void Clear();

    /// <summary>Stores the value under the key (Set under the name the rate cache uses).</summary>
    void SetValue(string key, string value) => Set(key, value);
}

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
}

internal partial interface CacheGroup
{
    /// <summary>Stores the value under the key (Set under the name the rate cache uses).</summary>
    void SetValue(string key, string value) => Set(key, value);
}

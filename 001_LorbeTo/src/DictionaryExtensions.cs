/// <summary>
/// Dictionary helpers of the app's handlers.
/// </summary>
internal static class DictionaryExtensions
{
    /// <summary>The value of the key; a new, empty one is added first when the key has none.</summary>
    public static TValue GetOrAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key) where TKey : notnull where TValue : new()
    {
        if (!dictionary.TryGetValue(key, out var value))
        {
            value = new TValue();
            dictionary.Add(key, value);
        }

        return value;
    }
}

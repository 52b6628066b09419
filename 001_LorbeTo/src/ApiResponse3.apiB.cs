/// <summary>
/// TryGetCacheToken under the name the wallet-code handler reads it by.
/// </summary>
public sealed partial class ApiResponse3<T>
{
    public bool IsCached(out CacheToken token) => TryGetCacheToken(out token);
}

public sealed partial class ApiResponse3<T>
{
    /// <summary>The result as it came, without looking at the errors.</summary>
    public T eti => Result;

    /// <summary>The first error the answer reported; false when it reported none.</summary>
    public bool TryGetError(out CacheToken error)
    {
        if (Errors is { Length: > 0 })
        {
            error = new CacheToken(Errors[0]);
            return true;
        }

        error = default;
        return false;
    }

    public bool TryGetCacheToken(out CacheToken error) => TryGetError(out error);

    public bool xyg(out CacheToken error) => TryGetError(out error);

    /// <summary>The first error the answer reported, null when it reported none.</summary>
    public CacheToken? GetError() => TryGetError(out var error) ? error : null;

    public CacheToken? xyh() => GetError();
}

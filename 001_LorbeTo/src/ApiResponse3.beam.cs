/// <summary>
/// TryGetError under the name the claim handler reads it by.
/// </summary>
public sealed partial class ApiResponse3<T>
{
    public bool TryGetErrorMessage(out CacheToken error) => TryGetError(out error);
}

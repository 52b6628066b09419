/// <summary>
/// Asks the storage service for its session component.
/// </summary>
internal sealed class SessionRequest
{
    public static readonly SessionRequest Instance = new();
}

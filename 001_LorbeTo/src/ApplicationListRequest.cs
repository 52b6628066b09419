/// <summary>
/// Asks the application for the locales it can be shown in.
/// </summary>
internal sealed class ApplicationListRequest
{
    public static readonly ApplicationListRequest Instance = new();

    private ApplicationListRequest()
    {
    }
}

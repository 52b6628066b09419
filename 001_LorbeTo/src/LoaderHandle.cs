/// <summary>
/// The page loader a browser session creates (IBrowserSession.CreateLoader); the code uses it only
/// as that result.
/// </summary>
internal sealed class LoaderHandle
{
}

/// <summary>
/// The navigator a browser session creates (IBrowserSession.CreateNavigator); the code uses it
/// only as that result.
/// </summary>
internal sealed class ContextKey2
{
}

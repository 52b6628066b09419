/// <summary>
/// The handle of a browser session (IBrowserSession.CreateSessionHandle); the code uses it only as
/// that result.
/// </summary>
internal sealed class Scope
{
}

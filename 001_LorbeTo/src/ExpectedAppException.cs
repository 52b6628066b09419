/// <summary>
/// An error the app expects in its normal run; it is not reported as a crash.
/// </summary>
internal sealed class ExpectedAppException : Exception
{
}

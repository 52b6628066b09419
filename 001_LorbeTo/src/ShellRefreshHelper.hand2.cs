internal static partial class ShellRefreshHelper
{
    /// <summary>IsExpectedError under the name DiagnosticsApiHandler2 calls it.</summary>
    public static bool xqc(Exception exception) => IsExpectedError(exception);
}

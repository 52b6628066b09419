using System.Net.Http;
using System.Net.Sockets;
using VelvoTix.Extensions;

internal static partial class ShellRefreshHelper
{
    /// <summary>Whether an error, or one it wraps, comes from a failed or timed-out connection.</summary>
    public static bool IsConnectionError(Exception exception) =>
        exception.TryGetException<HttpRequestException>() != null || exception.TryGetException<SocketException>() != null ||
        exception.TryGetException<TimeoutException>() != null || exception.TryGetException<IOException>() != null;

    /// <summary>
    /// Whether an error, or one it wraps, is part of the app's normal run and not a crash: a
    /// cancellation, a failed or timed-out connection, an aborted request or an expected error.
    /// </summary>
    public static bool IsExpectedError(Exception exception) =>
        exception.TryGetException<OperationCanceledException>() != null || IsConnectionError(exception) ||
        exception.TryGetException<AbortedRequestException>() != null || exception.TryGetException<ExpectedAppException>() != null;
}

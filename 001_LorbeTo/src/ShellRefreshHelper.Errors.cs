using System.Net.Http;
using System.Net.Sockets;
using VelvoTix.Extensions;

internal static partial class ShellRefreshHelper
{
    /// <summary>Whether an error, or one it wraps, comes from a failed or timed-out connection.</summary>
    public static bool IsConnectionError(Exception exception) =>
        exception.TryGetException<HttpRequestException>() != null || exception.TryGetException<SocketException>() != null ||
        exception.TryGetException<TimeoutException>() != null || exception.TryGetException<IOException>() != null;
}

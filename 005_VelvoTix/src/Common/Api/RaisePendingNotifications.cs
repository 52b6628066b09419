/*
 * Stateless void request for a provider of type T. Only subclasses can construct it, so the static
 * Instance is the shared value to send.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public class RaisePendingNotifications<T> : IVoidApiRequest<T, RaisePendingNotifications<T>> where T : class, IApiProvider<T>
{
    protected RaisePendingNotifications()
    {
    }

    public static readonly RaisePendingNotifications<T> Instance = new();
}

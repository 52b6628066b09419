/*
 * Action-token request for a synchronizable provider of type T that carries one timeout value.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct TryLockRequest<T> : IActionTokenApiRequest<T, TryLockRequest<T>> where T : class, IApiProvider<T>, ISynchronizable
{
    /// <summary>
    /// Stored as given. The constructor does not check its range or sign.
    /// </summary>
    public readonly int Timeout;

    public TryLockRequest(int timeout)
    {
        Timeout = timeout;
    }
}

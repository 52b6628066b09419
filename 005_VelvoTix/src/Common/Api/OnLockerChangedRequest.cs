/*
 * Void request that carries one ILocker to a synchronizable provider of type T.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct OnLockerChangedRequest<T> : IVoidApiRequest<T, OnLockerChangedRequest<T>> where T : class, IApiProvider<T>, ISynchronizable
{
    public readonly ILocker Locker;

    public OnLockerChangedRequest(ILocker locker)
    {
        // The locker is required. A default instance still holds a null Locker.
        Should.NotBeNull(locker, nameof(locker));
        Locker = locker;
    }
}

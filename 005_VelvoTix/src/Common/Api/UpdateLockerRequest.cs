/*
 * Bool request that hands an ILocker to a synchronizable provider of type T.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct UpdateLockerRequest<T> : IBoolApiRequest<T, UpdateLockerRequest<T>> where T : class, IApiProvider<T>, ISynchronizable
{
    public readonly ILocker Locker;

    public UpdateLockerRequest(ILocker locker)
    {
        Should.NotBeNull(locker, nameof(locker));
        Locker = locker;
    }

    /// <summary>
    /// This explicit static implementation sets InvokeAll to true for this request type.
    /// </summary>
    static bool ISupportInvokeAllApiRequest<UpdateLockerRequest<T>>.InvokeAll => true;
}

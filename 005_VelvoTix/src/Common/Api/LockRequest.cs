using System.Runtime.InteropServices;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

/// <summary>
/// Takes the object's lock, waiting as long as needed; disposing the token releases it.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public readonly struct LockRequest<T> : IActionTokenApiRequest<T, LockRequest<T>> where T : class, IApiProvider<T>, ISynchronizable
{
}

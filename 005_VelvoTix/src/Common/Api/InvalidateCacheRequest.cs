/*
 * Void request for a provider of type T that carries only an optional state object.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct InvalidateCacheRequest<T> : IVoidApiRequest<T, InvalidateCacheRequest<T>> where T : class, IApiProvider<T>
{
    /// <summary>
    /// Null when no state is given. It is passed through unchanged.
    /// </summary>
    public readonly object? State;

    public InvalidateCacheRequest(object? state = null)
    {
        State = state;
    }
}

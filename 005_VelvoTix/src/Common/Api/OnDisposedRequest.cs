/*
 * Stateless void request for a provider of type T. Its protected constructor makes callers send
 * the shared static Instance.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public class OnDisposedRequest<T> : IVoidApiRequest<T, OnDisposedRequest<T>> where T : class, IApiProvider<T>
{
    protected OnDisposedRequest()
    {
    }

    public static readonly OnDisposedRequest<T> Instance = new();
}
